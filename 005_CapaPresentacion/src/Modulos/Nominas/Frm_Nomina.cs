/*
 * Edits one payroll record of the active company, in insert mode from the parameterless
 * constructor or update mode when given a record code. On Load, CargarDatos fills the period
 * combos; in update mode it also loads the record, driver name, concept grid, cost total and the
 * attached PDF. Aceptar validates the form and then either inserts the record, switching to update
 * mode and reloading, or updates it and closes. Concept amounts are not saved by Aceptar: each is
 * stored as soon as its grid cell is left, and the total is recomputed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the record being edited; it stays 0 in insert mode until Insert succeeds, so the
        /// document and read-record lookups in CargarDatos run with 0 until then.
        /// </summary>
        public int codNomina;
        private int codEmpresa;
        /// <summary>
        /// Either "INSERT" or "UPDATE", compared as plain strings throughout; a successful insert
        /// turns it to "UPDATE" so the same form keeps editing the new record.
        /// </summary>
        private string estado;

        #region Form

        public Frm_Nomina()
        {
            this.InitForm();
            this.estado = "INSERT";
        }

        /// <summary>
        /// Only stores the key; nothing is read from it until the Load event runs CargarDatos.
        /// </summary>
        public Frm_Nomina(int codNomina)
        {
            this.InitForm();
            this.estado = "UPDATE";
            this.codNomina = codNomina;
        }

        /// <summary>
        /// Shared by both constructors. It builds the concept grid with a hidden key column, a
        /// description column and an amount column. The amount column is the only editable one, and
        /// its editor's Leave handler writes each change to storage.
        /// </summary>
        private void InitForm()
        {
            this.InitializeComponent();
            this.codEmpresa = Globals.Empresa_Activa;
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(this.TxtCodConductor, 20);
            Utilidades.BloquearTxt(this.TxtDesConductor);
            Utilidades.AplicarMascaraFecha(this.TxtFechaPublicacion);
            Utilidades.BloquearTxt(this.TxtCosteEmpresa);
            Utilidades.AplicarMascaraImporte(this.TxtCosteEmpresa);

            // Incremented after each use, so the three columns get positions 0, 1 and 2.
            int nCol = 0;

            RepositoryItemTextEdit editor = new RepositoryItemTextEdit();
            editor.Leave += EditorImporte_Leave;
            Utilidades.AplicarMascaraImporte(editor);

            Utilidades.AnadirColumna(this.gvConceptos, "COD_NOMINA_CONCEPTO", string.Empty, nCol++, 0, false);
            Utilidades.AnadirColumna(this.gvConceptos, "DESCRIPCION", Utilidades.Traducir("tConcepto"), nCol++, 180);
            Utilidades.AnadirColumnaImporte(this.gvConceptos, "IMPORTE", Utilidades.Traducir("tImporte"), nCol++, 90);

            // Overrides the auto-filter row that the designer turns on for this grid.
            this.gvConceptos.OptionsView.ShowAutoFilterRow = false;
            Utilidades.ColumnasEditables(this.gvConceptos, new List<string>() { "IMPORTE" });
            this.gvConceptos.Columns["IMPORTE"].ColumnEdit = editor;
            this.gvConceptos.Columns["IMPORTE"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void Frm_Nomina_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        private void CargarDatos()
        {
            Utilidades.CargarComboAnyosGenerico(this.CmbAno, 5, 2);

            if (this.estado == "INSERT")
            {
                // A new record starts with the current month selected and every other field empty.
                Utilidades.CargarComboMeses(this.CmbMes, DateTime.Today.Month);
            }
            else
            {
                // Hides the PDF viewer behind the spinner while loading. CargarPdfNomina only
                // clears the spinner itself when no document exists, so the call at the end of
                // this branch is still needed.
                this.ShowLoading(true);
                Nomina vNomina = new ConsultaNomina().CargarFicha(this.codEmpresa, this.codNomina);
                this.TxtCodConductor.Text = vNomina.COD_CONDUCTOR.ToString();
                this.TxtDesConductor.Text = new ConsultaConductor().CargarNombre(vNomina.COD_CONDUCTOR).NOMBRE;
                Utilidades.SeleccionarItemCombo(this.CmbAno, vNomina.ANO.ToString());
                Utilidades.CargarComboMeses(this.CmbMes, vNomina.MES);
                this.TxtDescripcion.Text = vNomina.DESCRIPCION;
                // DateTime.MinValue stands for a record with no publication date, which leaves the
                // date editor empty.
                if (vNomina.FECHA_PUBLICACION != DateTime.MinValue) this.TxtFechaPublicacion.DateTime = vNomina.FECHA_PUBLICACION;
                this.GridConceptos.DataSource = new ConsultaNominaConcepto().ConsultaGrid(this.codEmpresa, this.codNomina);
                // Must follow the DataSource assignment, because the total is computed from the
                // grid's DataTable.
                CalcularCosteEmpresa();
                this.CargarPdfNomina();
                this.ShowLoading(false);
            }

            // The cost panel is shown only in update mode.
            bool bMostrarCosteEmpresa = this.estado == "UPDATE";
            this.PnlCosteEmpresa.Visible = bMostrarCosteEmpresa;
            // The add-document button appears only for a stored record that has no document yet.
            // After a document is added through it, CargarDatos runs again and hides it.
            this.BtDocumento.Visible = new ConsultaNominaDocumento().ConsultaGrid(this.codEmpresa, this.codNomina).Rows.Count == 0 && this.estado == "UPDATE";
            // The read-confirmation button appears when the read record has a date other than
            // DateTime.MinValue.
            this.BtVerFirma.Visible = new ConsultaNominaLeido().CargarFicha(this.codEmpresa, this.codNomina).FECHA_LEIDO != DateTime.MinValue;
        }

        /// <summary>
        /// Only the first document row is used. The file is fetched under the "NOM_" prefix as
        /// "&lt;ID_GUID&gt;.pdf" and then opened from the temporary print folder under that name.
        /// </summary>
        private void CargarPdfNomina()
        {
            DataTable dtNominaDocumento = new ConsultaNominaDocumento().ConsultaGrid(codEmpresa, codNomina);
            if (dtNominaDocumento.Rows.Count == 0)
            {
                this.ShowLoading(false);
                return;
            }

            NominaDocumento documento = new NominaDocumento();
            documento.LlenaDatos(dtNominaDocumento.Rows[0]);

            string fileName = documento.ID_GUID + ".pdf";
            Capa_Negocio.Documentos.GestionArchivos.Download("NOM_", documento.ID_GUID, fileName);

            try
            {
                string pdfPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + fileName;
                this.pdfViewer.LoadDocument(pdfPath);
                this.pdfViewer.Tag = null;
            }
            catch (Exception)
            {
                // A load failure only shows an alert. The viewer keeps whatever it showed before,
                // and the spinner is still cleared by the caller.
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return;
            }
        }

        /// <summary>
        /// The spinner and the viewer are shown alternately. The spinner is re-centred each time
        /// because the form can have been resized.
        /// </summary>
        private void ShowLoading(bool Loading)
        {
            Utilidades.CentrarControl(this.PicLoading);
            this.PicLoading.Visible = Loading;
            this.pdfViewer.Visible = !Loading;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The driver code, driver name, year and month are required; ValidarForm decides the
            // outcome before anything is read or saved.
            List<string> controlesObligatorios = new List<string>() { Convert.ToString(this.TxtCodConductor.Name), Convert.ToString(this.TxtDesConductor.Name), Convert.ToString(this.CmbAno.Name), Convert.ToString(this.CmbMes.Name) };
            if (!ValidarFormularios.ValidarForm(this, controlesObligatorios.ToArray()))
                return;

            Nomina vNomina = new ConsultaNomina().CargarFicha(this.codEmpresa, this.codNomina);

            int nCodConductor = Convert.ToInt32(this.TxtCodConductor.Text);
            // Reassigning a stored record to another driver needs a confirmation and a captcha. In
            // the message, %NEW% becomes e.g. "12 - <new name>" and %OLD% becomes the stored code
            // and name.
            if (vNomina.COD_CONDUCTOR != nCodConductor && estado != "INSERT")
            {
                string sMensaje = Utilidades.Traducir("MCambiarConductorNuevoPorConductorAntiguo");
                sMensaje = sMensaje.Replace("%NEW%", string.Format("{0} - {1}", nCodConductor, Convert.ToString(this.TxtDesConductor.EditValue)));
                sMensaje = sMensaje.Replace("%OLD%", string.Format("{0} - {1}", vNomina.COD_CONDUCTOR, new ConsultaConductor().CargarNombre(vNomina.COD_CONDUCTOR).NOMBRE));

                if (!Uc_MessageBox.Confirm("tAtencion", sMensaje))
                    return;

                if (!Utilidades.ValidarCaptcha())
                    return;
            }
            vNomina.COD_CONDUCTOR = nCodConductor;
            vNomina.ANO = Convert.ToInt32(this.CmbAno.EditValue);
            vNomina.MES = Convert.ToInt32(this.CmbMes.EditValue);
            vNomina.DESCRIPCION = this.TxtDescripcion.Text;
            // An empty date box leaves the FECHA_PUBLICACION already held by vNomina unchanged.
            if (!string.IsNullOrEmpty(this.TxtFechaPublicacion.Text)) vNomina.FECHA_PUBLICACION = this.TxtFechaPublicacion.DateTime;

            if (this.estado == "INSERT")
            {
                vNomina.COD_EMPRESA = this.codEmpresa;
                int codNomina = vNomina.Insert();
                // Insert and Update signal failure with -1; on failure the form stays open with
                // its input intact.
                if (codNomina == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // The new key is read from vNomina.COD_NOMINA, not from the return value.
                    // Reloading in update mode then shows the concept grid and the cost panel
                    // without closing the form.
                    this.codNomina = vNomina.COD_NOMINA;
                    this.estado = "UPDATE";
                    this.CargarDatos();
                }
            }
            else
            {
                int codNomina = vNomina.Update();
                if (codNomina == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resolves a typed driver code to its name. An unknown code raises an alert, clears both
        /// boxes and returns focus, and an empty code just clears the name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit t = (TextEdit)sender;
            if (t.Text != "")
            {
                int nCod = Convert.ToInt32(t.Text);
                ConsultaConductor consultaConductor = new ConsultaConductor();
                if (consultaConductor.Existe(nCod))
                {
                    Conductor conductor = consultaConductor.CargarFicha(nCod);
                    this.TxtDesConductor.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    t.Text = "";
                    this.TxtDesConductor.Text = "";
                    t.Focus();
                }
            }
            else
            {
                this.TxtDesConductor.Text = "";
            }
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver search as the search button.
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
                Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
        }

        /// <summary>
        /// Sums IMPORTE with DataTable.Compute, which returns DBNull when no row has an amount.
        /// Rows of 1200.50 and 300 give 1500.50, while a total of zero is shown as an empty box.
        /// </summary>
        private void CalcularCosteEmpresa()
        {
            decimal TOTAL = 0m;

            DataTable dt = this.GridConceptos.DataSource as DataTable;
            if (dt.Rows.Count > 0)
            {
                object objTotalImporte = dt.Compute("SUM(IMPORTE)", string.Empty);
                TOTAL = objTotalImporte != DBNull.Value ? Convert.ToDecimal(objTotalImporte) : decimal.Zero;
            }

            this.TxtCosteEmpresa.Text = (TOTAL == decimal.Zero) ? string.Empty : TOTAL.ToString();
        }

        private void EditorImporte_Leave(object sender, EventArgs e)
        {
            int[] rows = this.gvConceptos.GetSelectedRows();
            // Acts only when exactly one row is selected and it is not the grid's new-item row.
            if (rows.Length != 1 || rows[0] == GridControl.NewItemRowHandle) return;

            Utilidades.MostrarWaitingForm();
            // The editor is closed first so the typed amount is committed to the DataRow before it
            // is read.
            Utilidades.GridCerrarEditor(this.gvConceptos);
            DataRow drDatosFila = this.gvConceptos.GetFocusedDataRow();
            int codNominaConcepto = Convert.ToInt32(drDatosFila["COD_NOMINA_CONCEPTO"]);
            // A null amount counts as zero, so clearing a stored concept's amount deletes that
            // concept.
            decimal IMPORTE = drDatosFila["IMPORTE"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(drDatosFila["IMPORTE"]);

            NominaConcepto nominaConcepto = new NominaConcepto();
            nominaConcepto.COD_EMPRESA = this.codEmpresa;
            nominaConcepto.COD_NOMINA = this.codNomina;
            nominaConcepto.COD_NOMINA_CONCEPTO = codNominaConcepto;
            nominaConcepto.IMPORTE = IMPORTE;

            // The concept is saved as soon as its cell is left, not on Aceptar. A stored concept
            // with a non-zero amount is updated, a stored one with zero is deleted, and any
            // concept not yet stored is inserted.
            bool bExiste = new ConsultaNominaConcepto().Existe(this.codEmpresa, this.codNomina, codNominaConcepto);
            // UPDATE
            if (bExiste && IMPORTE != decimal.Zero)
            {
                nominaConcepto.Update();
            }
            // DELETE
            else if (bExiste && IMPORTE == decimal.Zero)
            {
                nominaConcepto.Delete();
            }
            // INSERT
            else
            {
                nominaConcepto.Insert();
            }

            this.gvConceptos.FocusedColumn = this.gvConceptos.Columns["DESCRIPCION"];

            // Runs after every saved change, keeping the cost box in step with the grid.
            this.CalcularCosteEmpresa();
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_Nomina_Shown(object sender, EventArgs e)
        {
            Utilidades.AbrirFormAjustadoAPantalla(this);
        }

        private void BtDocumento_Click(object sender, EventArgs e)
        {
            // Uses the same "NOM_" prefix that CargarPdfNomina downloads with. The description and
            // date are prefilled from this form.
            Frm_Documento frm = new Frm_Documento("NOMINA_DOCUMENTO", "NOM_");
            frm.iCod1 = this.codNomina;
            frm.TxtDescripcion.Text = this.TxtDescripcion.Text;
            frm.TxtFecha.DateTime = this.TxtFechaPublicacion.DateTime;
            frm.ShowDialog();
            // Reloads after the modal dialog closes, so a newly added PDF is shown and the
            // add-document button is hidden.
            this.CargarDatos();
        }

        private void BtVerFirma_Click(object sender, EventArgs e)
        {
            Frm_Nomina_Leido frm = new Frm_Nomina_Leido(this.codEmpresa, this.codNomina);
            frm.ShowDialog();
        }

        private void Frm_Nomina_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The PDF viewer is disposed explicitly when the form closes.
            this.pdfViewer.Dispose();
        }

        #endregion
    }
}
