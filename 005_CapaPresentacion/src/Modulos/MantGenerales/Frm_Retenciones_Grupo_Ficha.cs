/*
 * Creates or edits a retention group (a numeric code and a description) and, once the group
 * exists, lets the user tick which retention rows belong to it. Each ticked row carries good and
 * service flags, an "applies to" value and a from-amount threshold. The constructor used sets
 * Estado, and the Load event calls LoadDatos, which either proposes a code or loads the saved
 * group and its grid. In INSERT mode, Accept inserts the header, switches Estado to UPDATE and
 * reloads, which enables the grid. In UPDATE mode, Accept checks the ticked rows, updates the
 * header, sends the relations in a single call and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_Retenciones_Grupo_Ficha : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl GridRetenciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRetenciones;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds either "INSERT" or "UPDATE" and picks the branch in LoadDatos and BtAceptar_Click.
        /// It changes from INSERT to UPDATE only after a successful insert.
        /// </summary>
        private String Estado = "INSERT";

        /// <summary>
        /// Shared editor for the APLICA_A column. Its first item has the value "" with the
        /// translated "none" text, and the rest come from the fixed-values query in InitForm.
        /// </summary>
        private RepositoryItemImageComboBox CboAplicaA = new RepositoryItemImageComboBox();
        private RepositoryItemTextEdit TxtImporteAPartirDe = new RepositoryItemTextEdit();

        /// <summary>
        /// Stays -1 in INSERT mode until the insert succeeds, after which it holds the new group's
        /// code. LoadDatosRetenciones and the relation save both key on it.
        /// </summary>
        public int CodGrupoRetenciones = -1;

        public Frm_Retenciones_Grupo_Ficha()
        {
            InitForm();
            Estado = "INSERT";
        }

        public Frm_Retenciones_Grupo_Ficha(int CodGrupoRetenciones)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodGrupoRetenciones = CodGrupoRetenciones;
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);

            // Turns off the auto-filter row that InitializeComponent enables.
            gvRetenciones.OptionsView.ShowAutoFilterRow = false;
            // COD_RETENCION is read back when saving. BIEN, SERVICIO and COD_GRUPO_RETENCIONES are
            // the raw fields from which LoadDatosRetenciones derives the checkbox columns.
            Utilidades.AnadirColumna(gvRetenciones, "COD_RETENCION", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRetenciones, "COD_GRUPO_RETENCIONES", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRetenciones, "BIEN", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRetenciones, "SERVICIO", "", 0, 0, false);

            Utilidades.AnadirColumnaCheckBox(GridRetenciones, gvRetenciones, "CHK_APLICA", Utilidades.Traducir("tSelecciona"), true, false, 10, 20);
            Utilidades.AnadirColumna(gvRetenciones, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);
            Utilidades.AnadirColumnaCheckBox(GridRetenciones, gvRetenciones, "CHK_BIEN", Utilidades.Traducir("tBien"), true, false, 30, 60);
            Utilidades.AnadirColumnaCheckBox(GridRetenciones, gvRetenciones, "CHK_SERVICIO", Utilidades.Traducir("tServicio"), true, false, 40, 60);
            Utilidades.AnadirColumna(gvRetenciones, "APLICA_A", Utilidades.Traducir("tAplicaA"), 50, 100);
            Utilidades.AnadirColumnaImporte(gvRetenciones, "A_PARTIR_DE", " > = ", 60, 150);

            Utilidades.ColumnasEditables(gvRetenciones, new List<string>() { "CHK_APLICA", "CHK_BIEN", "CHK_SERVICIO", "APLICA_A", "A_PARTIR_DE" });

            // VALOR becomes each item's stored value and DESCRIPCION_ES its shown text.
            DataTable dtDatos = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("RETENCION_APLICA_A");

            ImageComboBoxItem itemMenuVacio = new ImageComboBoxItem();
            itemMenuVacio.Value = "";
            itemMenuVacio.Description = Utilidades.Traducir("tNinguno");
            CboAplicaA.Items.Add(itemMenuVacio);

            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                ImageComboBoxItem itemMenu = new ImageComboBoxItem();
                itemMenu.Value = Convert.ToString(dtDatos.Rows[i]["VALOR"]);
                itemMenu.Description = Convert.ToString(dtDatos.Rows[i]["DESCRIPCION_ES"]);

                CboAplicaA.Items.Add(itemMenu);
            }

            // Lets picking the empty entry clear the selection (see
            // CboAplicaA_SelectedIndexChanged).
            CboAplicaA.SelectedIndexChanged += CboAplicaA_SelectedIndexChanged;

            TxtImporteAPartirDe.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtImporteAPartirDe.Mask.EditMask = "n2";
            TxtImporteAPartirDe.Mask.UseMaskAsDisplayFormat = true;

            // The repository item is added to the grid before it is set as the column editor, for
            // both the combo and the amount editor.
            GridRetenciones.RepositoryItems.Add(CboAplicaA);
            gvRetenciones.Columns["APLICA_A"].ColumnEdit = CboAplicaA;

            GridRetenciones.RepositoryItems.Add(TxtImporteAPartirDe);
            gvRetenciones.Columns["A_PARTIR_DE"].ColumnEdit = TxtImporteAPartirDe;
        }

        /// <summary>
        /// When the chosen item has the value "", the index is reset to -1 so the editor shows no
        /// item. An APLICA_A read as an empty string on a ticked row then fails the check in
        /// BtAceptar_Click.
        /// </summary>
        private void CboAplicaA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbo = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            if (cbo.SelectedIndex != -1)
            {
                if (Convert.ToString(cbo.Value) == "")
                {
                    cbo.SelectedIndex = -1;
                }
            }
        }

        private void Frm_Retenciones_Grupo_Ficha_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                // The code field is only a proposal and stays editable here. For example, if
                // RecuperaId returns 7, the field shows "8".
                TxtCodigo.Text = (new ConsultaGrupoRetenciones().RecuperaId() + 1).ToString();
            }
            else if (Estado == "UPDATE")
            {
                // The code is locked in UPDATE mode because BtAceptar_Click sends it as the key of
                // the header update.
                Utilidades.BloquearTxt(TxtCodigo);

                GrupoRetenciones grupo = new ConsultaGrupoRetenciones().CargarFicha(CodGrupoRetenciones);

                TxtCodigo.Text = grupo.COD_GRUPO_RETENCIONES.ToString();
                TxtDescripcion.Text = grupo.DESCRIPCION;

                LoadDatosRetenciones();
            }
        }

        /// <summary>
        /// Enables the grid, which the designer leaves disabled, so relations can only be edited
        /// once a group code exists. It adds three bool columns so the checkboxes are bound to
        /// plain true/false values instead of the nullable source fields.
        /// </summary>
        private void LoadDatosRetenciones()
        {
            GridRetenciones.Enabled = true;
            DataTable dtDatos = new ConsultaRelacionRetencionGrupo().ConsultaGrid(CodGrupoRetenciones);

            dtDatos.Columns.Add("CHK_APLICA", typeof(bool));
            dtDatos.Columns.Add("CHK_BIEN", typeof(bool));
            dtDatos.Columns.Add("CHK_SERVICIO", typeof(bool));

            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                DataRow row = dtDatos.Rows[i];
                row["CHK_APLICA"] = false;
                // A row counts as linked when COD_GRUPO_RETENCIONES is neither DBNull nor an empty
                // string. For example, DBNull gives false and 3 gives true.
                if (row["COD_GRUPO_RETENCIONES"] != DBNull.Value && Convert.ToString(row["COD_GRUPO_RETENCIONES"]).Length > 0)
                {
                    row["CHK_APLICA"] = true;
                }

                row["CHK_BIEN"] = false;
                // A DBNull or false BIEN leaves the box unticked. SERVICIO below follows the same
                // rule.
                if (row["BIEN"] != DBNull.Value && Convert.ToBoolean(row["BIEN"]))
                {
                    row["CHK_BIEN"] = true;
                }

                row["CHK_SERVICIO"] = false;
                if (row["SERVICIO"] != DBNull.Value && Convert.ToBoolean(row["SERVICIO"]))
                {
                    row["CHK_SERVICIO"] = true;
                }
            }

            GridRetenciones.DataSource = dtDatos;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtDescripcion.Name.ToString());
            // Only the code and description controls, passed by name, are validated. A failure
            // leaves the form open without saving.
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray())) return;

            if (Estado == "INSERT")
            {
                GrupoRetenciones Control = new GrupoRetenciones();
                Control.COD_GRUPO_RETENCIONES = Convert.ToInt32(TxtCodigo.Text);
                Control.DESCRIPCION = TxtDescripcion.Text;
                int Resultado = Control.Insert();
                if (Resultado == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // The form stays open after an insert. LoadDatos now locks the code and fills
                    // the grid, and a second Accept runs the UPDATE branch.
                    CodGrupoRetenciones = Control.COD_GRUPO_RETENCIONES;
                    Estado = "UPDATE";
                    LoadDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // Runs over every grid row before anything is saved. Each ticked row needs a
                // non-empty APLICA_A, a non-empty A_PARTIR_DE, and BIEN or SERVICIO ticked. For
                // example, a ticked row with CHK_BIEN false and CHK_SERVICIO null sets Error.
                // Unticked rows are never checked.
                bool Error = false;
                for (int i = 0; i < gvRetenciones.RowCount; i++)
                {
                    if (Convert.ToBoolean(gvRetenciones.GetRowCellValue(i, "CHK_APLICA")))
                    {
                        if (Convert.ToString(gvRetenciones.GetRowCellValue(i, "APLICA_A")).Length == 0)
                            Error = true;

                        if (Convert.ToString(gvRetenciones.GetRowCellValue(i, "A_PARTIR_DE")).Length == 0)
                            Error = true;

                        if (!EstaMarcado(gvRetenciones.GetRowCellValue(i, "CHK_BIEN")) && !EstaMarcado(gvRetenciones.GetRowCellValue(i, "CHK_SERVICIO")))
                            Error = true;
                    }
                }

                if (Error)
                {
                    MessageBox.Show("error");
                    return;
                }

                // The header is saved before the relations. If this update returns -1, the method
                // exits without touching the relations.
                GrupoRetenciones Control = new GrupoRetenciones();
                Control.COD_GRUPO_RETENCIONES = Convert.ToInt32(TxtCodigo.Text);
                Control.DESCRIPCION = TxtDescripcion.Text;
                int Resultado = Control.Update();
                if (Resultado == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                // Only ticked rows go into the list. Each one takes the group code from
                // CodGrupoRetenciones and copies the row's edited flags, "applies to" value and
                // amount.
                List<RelacionRetencionGrupo> listaRelaciones = new List<RelacionRetencionGrupo>();

                for (int i = 0; i < gvRetenciones.RowCount; i++)
                {
                    if (Convert.ToBoolean(gvRetenciones.GetRowCellValue(i, "CHK_APLICA")))
                    {
                        RelacionRetencionGrupo relacion = new RelacionRetencionGrupo();
                        relacion.COD_GRUPO_RETENCIONES = CodGrupoRetenciones;
                        relacion.COD_RETENCION = Convert.ToInt32(gvRetenciones.GetRowCellValue(i, "COD_RETENCION"));
                        relacion.BIEN = Convert.ToBoolean(gvRetenciones.GetRowCellValue(i, "CHK_BIEN"));
                        relacion.SERVICIO = Convert.ToBoolean(gvRetenciones.GetRowCellValue(i, "CHK_SERVICIO"));
                        relacion.APLICA_A = Convert.ToString(gvRetenciones.GetRowCellValue(i, "APLICA_A"));
                        // The earlier check only ensured the text is non-empty, so the conversion
                        // runs on whatever value the cell holds.
                        relacion.A_PARTIR_DE = Convert.ToDecimal(gvRetenciones.GetRowCellValue(i, "A_PARTIR_DE"));

                        listaRelaciones.Add(relacion);
                    }
                }

                // All relations for the group go in one call together with the group code. The
                // form closes only when that call returns true.
                RelacionRetencionGrupo r = new RelacionRetencionGrupo();
                bool resultadoRelacion = r.UpdateRelacion(CodGrupoRetenciones, listaRelaciones);

                if (!resultadoRelacion)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                this.Close();
            }
        }

        /// <summary>
        /// Returns false for null and DBNull, and otherwise converts the value, so the validation
        /// loop can read checkbox cells that hold no value.
        /// </summary>
        private static bool EstaMarcado(object valor)
        {
            return valor != null && valor != DBNull.Value && Convert.ToBoolean(valor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid starts disabled and its view is not editable by default. The
        /// Text and Tag of the labels, buttons and form hold keys such as tCodigo, and InitForm
        /// passes the form to Utilidades.AplicarIdiomaFormulario right after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Retenciones_Grupo_Ficha));
            this.TxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.GridRetenciones = new DevExpress.XtraGrid.GridControl();
            this.gvRetenciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRetenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetenciones)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Location = new System.Drawing.Point(71, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Size = new System.Drawing.Size(110, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(326, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(556, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tRetenciones";
            this.labelControl3.Text = "tRetenciones";
            // 
            // GridRetenciones
            // 
            this.GridRetenciones.Enabled = false;
            this.GridRetenciones.Location = new System.Drawing.Point(12, 89);
            this.GridRetenciones.MainView = this.gvRetenciones;
            this.GridRetenciones.Name = "GridRetenciones";
            this.GridRetenciones.Size = new System.Drawing.Size(870, 266);
            this.GridRetenciones.TabIndex = 8;
            this.GridRetenciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetenciones});
            // 
            // gvRetenciones
            // 
            this.gvRetenciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRetenciones.GridControl = this.GridRetenciones;
            this.gvRetenciones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRetenciones.Name = "gvRetenciones";
            this.gvRetenciones.OptionsBehavior.Editable = false;
            this.gvRetenciones.OptionsCustomization.AllowGroup = false;
            this.gvRetenciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRetenciones.OptionsView.ShowAutoFilterRow = true;
            this.gvRetenciones.OptionsView.ShowGroupPanel = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(676, 361);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 11;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(782, 361);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Retenciones_Grupo_Ficha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 397);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridRetenciones);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigo);
            this.Name = "Frm_Retenciones_Grupo_Ficha";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tGrupoRetenciones";
            this.Text = "tGrupoRetenciones";
            this.Load += new System.EventHandler(this.Frm_Retenciones_Grupo_Ficha_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRetenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetenciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
