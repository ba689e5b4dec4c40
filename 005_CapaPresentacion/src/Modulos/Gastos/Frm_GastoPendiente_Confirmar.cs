/*
 * Lists pending expenses in a grid and lets the user view a row's photo, confirm the row or delete
 * it. LoadDatos fills both the default document category and the grid, and runs on Load and again
 * after each confirm or delete. Each button handler needs exactly one selected row and reads its
 * hidden keys ID_REGISTRO, COD_SERV_DISCRE and SERIE_FACT to load the record with CargarFicha. The
 * category code in the top panel is checked when the box loses focus. A category is required to
 * confirm a row whose TIENE_FOTO is 1, and it is passed on to Frm_Gasto.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_GastoPendiente_Confirmar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Progress-bar editor with no settings. CustomRowCellEdit puts it in the BTN_VISUALIZAR
        /// cell of rows without a photo, in place of the button.
        /// </summary>
        RepositoryItemProgressBar emptyEditor = new RepositoryItemProgressBar();
        public Frm_GastoPendiente_Confirmar()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCategoria);
            Utilidades.AplicarMascaraEntero(TxtCodCategoria);
            // iColumna is post-incremented on every call, so columns take positions 0, 1, 2… in
            // the order added. Hidden columns use up an index too, so moving a call changes every
            // later position.
            int iColumna = 0;

            // These three hidden columns hold values the handlers read per row: the record keys,
            // and the TIENE_FOTO flag checked by BtnConfirmar_Click and CustomRowCellEdit.
            Utilidades.AnadirColumna(gvGastoPendiente, "ID_REGISTRO", "", iColumna++, 0, false);
            Utilidades.AnadirColumna(gvGastoPendiente, "SERIE_FACT", "", iColumna++, 0, false);
            Utilidades.AnadirColumna(gvGastoPendiente, "TIENE_FOTO", "", iColumna++, 0, false);
            Utilidades.AnadirColumna(gvGastoPendiente, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), iColumna++, 80);
            Utilidades.AnadirColumnaFecha(gvGastoPendiente, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), iColumna++, 90);
            Utilidades.AnadirColumnaHora(gvGastoPendiente, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), iColumna++, 90);
            Utilidades.AnadirColumna(gvGastoPendiente, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), iColumna++, 200);
            Utilidades.AnadirColumna(gvGastoPendiente, "DESCRIPCION_DISCRE", Utilidades.Traducir("tServicio"), iColumna++, 200);
            Utilidades.AnadirColumna(gvGastoPendiente, "DESCRIPCION_GASTO", Utilidades.Traducir("tGasto"), iColumna++, 200);
            Utilidades.AnadirColumna(gvGastoPendiente, "COD_GASTO_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), iColumna++, 20, false);
            Utilidades.AnadirColumna(gvGastoPendiente, "DESCRIPCION_GASTO_CONCEPTO", Utilidades.Traducir("tConcepto"), iColumna++, 200);
            Utilidades.AnadirColumnaFecha(gvGastoPendiente, "GASTO_FECHA", Utilidades.Traducir("tFecha"), iColumna++, 70);
            Utilidades.AnadirColumna(gvGastoPendiente, "NOTAS", Utilidades.Traducir("tNotas"), iColumna++, 200);

            Utilidades.AnadirColumnaImporte(gvGastoPendiente, "IMPORTE", Utilidades.Traducir("tImporte"), iColumna++, 90);

            // The image indices follow the key names set on Imagenes: 1 is eye.png, 2 is add.png
            // and 0 is delete.png.
            Utilidades.AnadirColumnaBoton(GridGastoPendiente, gvGastoPendiente, "BTN_VISUALIZAR", Utilidades.Traducir("tVer"), iColumna++, 20, Imagenes.Images[1]);
            Utilidades.AnadirColumnaBoton(GridGastoPendiente, gvGastoPendiente, "BTN_CONFIRMAR", Utilidades.Traducir("tConfirmar"), iColumna++, 20, Imagenes.Images[2]);
            Utilidades.AnadirColumnaBoton(GridGastoPendiente, gvGastoPendiente, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), iColumna++, 20, Imagenes.Images[0]);

            // The view itself has Editable set to false, so the three button columns are listed
            // here as the exceptions.
            Utilidades.ColumnasEditables(gvGastoPendiente, new List<string>() { "BTN_VISUALIZAR", "BTN_CONFIRMAR", "BTN_ELIMINAR" });

            Utilidades.SetContainsFilter(gvGastoPendiente); //Busqueda de contenido en el autofiltro

            // These lookups use the same names the button columns were added under above, so
            // renaming a column means renaming it here too.
            GridGastoPendiente.RepositoryItems["BTN_VISUALIZAR"].Click += new EventHandler(BtnVisualizar_Click);
            GridGastoPendiente.RepositoryItems["BTN_CONFIRMAR"].Click += new EventHandler(BtnConfirmar_Click);
            GridGastoPendiente.RepositoryItems["BTN_ELIMINAR"].Click += new EventHandler(BtnEliminar_Click);
            
            // Pins the amount and the three buttons to the right edge, so they stay in view while
            // the wide text columns scroll.
            gvGastoPendiente.Columns["BTN_ELIMINAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvGastoPendiente.Columns["BTN_CONFIRMAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvGastoPendiente.Columns["BTN_VISUALIZAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvGastoPendiente.Columns["IMPORTE"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            gvGastoPendiente.Columns["IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// Shows the selected row's stored photo in a preview dialog, or a warning when FOTO is
        /// null or empty.
        /// </summary>
        private void BtnVisualizar_Click(object sender, EventArgs e)
        {
            int[] arrIndicesFilas = gvGastoPendiente.GetSelectedRows();

            if (arrIndicesFilas.Length != 1 || arrIndicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int iIdreg = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "ID_REGISTRO"));
            int iCodServicio = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "COD_SERV_DISCRE"));
            string serie = Convert.ToString(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "SERIE_FACT"));

            ConsultaGastoPendiente cGasto = new ConsultaGastoPendiente();
            GastoPendiente gasto = cGasto.CargarFicha(iIdreg, iCodServicio, serie);

            if (gasto.FOTO == null || gasto.FOTO.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayNingunaFotoGuardada", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Image documento = null;

                using (var ms = new System.IO.MemoryStream(gasto.FOTO))
                using (var imagenStream = Image.FromStream(ms))
                {
                    // The bytes are copied into a new Bitmap so that the MemoryStream and the
                    // decoded image can be disposed here. A GDI+ image read from a stream needs
                    // that stream open for as long as the image is used.
                    documento = new Bitmap(imagenStream);
                }

                var rect = this.RectangleToScreen(this.ClientRectangle);

                // This is the gap between the form's outer top and its client area. For example, a
                // form top of 100 and a client top of 131 give 31 pixels, which are added to the
                // preview's height.
                int title_height = rect.Top - this.Top;

                Frm_Gasto_DocumentoVistaPrevia fDocumento = new Frm_Gasto_DocumentoVistaPrevia(iCodServicio, serie, iIdreg);
                // The preview is sized to the image plus a 10-pixel margin each way, plus the
                // caption height.
                fDocumento.Size = new Size(documento.Width + 10, documento.Height + 10 + title_height);
                fDocumento.pictureBox1.Image = documento;
                fDocumento.ShowDialog();
            }
        }
        /// <summary>
        /// Opens Frm_Gasto for the selected pending expense with the chosen category. If the row
        /// has a photo (TIENE_FOTO = 1) and no category is entered, it shows an error and stops.
        /// </summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            int[] arrIndicesFilas = gvGastoPendiente.GetSelectedRows();

            if (arrIndicesFilas.Length != 1 || arrIndicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int iIdreg = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "ID_REGISTRO"));
            int iCodServicio = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "COD_SERV_DISCRE"));
            string serie = Convert.ToString(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "SERIE_FACT"));
            int iCodConcepto = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "COD_GASTO_CONCEPTO"));

            int iTieneFoto = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "TIENE_FOTO"));

            if (iTieneFoto == 1 && TxtCodCategoria.Text.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarUnaCategoriaParaElDocumentoAdjuntoAlGasto", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                ConsultaGastoPendiente cGasto = new ConsultaGastoPendiente();
                GastoPendiente gasto = cGasto.CargarFicha(iIdreg, iCodServicio, serie);

                Frm_Gasto frmGasto = new Frm_Gasto();

                // An empty box gives 0. Otherwise the text is parsed. The box takes at most 9
                // characters under an integer mask, and 999,999,999 still fits in an int.
                int iCodCategoria = TxtCodCategoria.Text.Length == 0 ? 0 : Convert.ToInt32(TxtCodCategoria.Text);

                frmGasto.GastoPendiente(iIdreg, iCodServicio, serie, iCodConcepto, gasto.COD_CONDUCTOR, iCodCategoria);
                frmGasto.ShowDialog();
                // Reloads after the modal dialog closes, so the grid shows what Frm_Gasto saved.
                // This also resets the category boxes to the default.
                LoadDatos();
            }
        }
        /// <summary>
        /// The record is loaded before the user is asked to confirm. Delete is called on that
        /// loaded object only if the user answers yes, and the grid is then reloaded.
        /// </summary>
        private void BtnEliminar_Click(object sender, EventArgs e)
        {
            int[] arrIndicesFilas = gvGastoPendiente.GetSelectedRows();

            if (arrIndicesFilas.Length != 1 || arrIndicesFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int iIdreg = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "ID_REGISTRO"));
            int iCodServicio = Convert.ToInt32(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "COD_SERV_DISCRE"));
            string serie = Convert.ToString(gvGastoPendiente.GetRowCellValue(arrIndicesFilas[0], "SERIE_FACT"));

            ConsultaGastoPendiente cGasto = new ConsultaGastoPendiente();
            GastoPendiente gasto = cGasto.CargarFicha(iIdreg, iCodServicio, serie);

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                gasto.Delete();
                LoadDatos();
            }
        }
        private void Frm_GastoPendiente_Confirmar_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }
        /// <summary>
        /// Loads the default category from DocumentoCategoriaDriver and the pending-expense rows
        /// from ConsultaGrid. A code of 0 or less leaves the code box empty, for example 0 gives
        /// "", so confirming a row with a photo will then ask for a category. The description is
        /// copied whatever the code is. Any category the user typed is overwritten.
        /// </summary>
        private void LoadDatos()
        {
            ConsultaDocumentoCategoria cDocumentoCategoria = new ConsultaDocumentoCategoria();
            DocumentoCategoria documentoCategoria = cDocumentoCategoria.DocumentoCategoriaDriver();

            TxtCodCategoria.Text = documentoCategoria.COD_CATEGORIA > 0 ? documentoCategoria.COD_CATEGORIA.ToString() : string.Empty;
            TxtDesCategoria.Text = documentoCategoria.DESCRIPCION;

            ConsultaGastoPendiente cGastoPendiente = new ConsultaGastoPendiente();
            GridGastoPendiente.DataSource = cGastoPendiente.ConsultaGrid();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// On screens whose working area is 1366 pixels wide or less the form is maximized.
        /// Otherwise it takes 90% of the width and 95% of the height, so a 1920×1040 area gives
        /// 1728×988. The position is then centered.
        /// </summary>
        private void Frm_GastoPendiente_Confirmar_Shown(object sender, EventArgs e)
        {
            Screen _screen = Screen.FromPoint(this.Location);

            // Comprobar resolución minima
            if (_screen.WorkingArea.Width <= 1366)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Size = new System.Drawing.Size((int)((_screen.WorkingArea.Width) * 0.90), (int)((_screen.WorkingArea.Height) * 0.95));
                this.Location = new System.Drawing.Point((_screen.WorkingArea.Width - this.Width) / 2, (_screen.WorkingArea.Height - this.Height) / 2);
                this.CenterToScreen();
            }
        }

        /// <summary>
        /// Called for each cell as it is drawn or edited. Only BTN_VISUALIZAR cells are changed:
        /// rows whose TIENE_FOTO is not 1 get emptyEditor, so they have no view button to click.
        /// </summary>
        private void GvGastoPendiente_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Deshabilita los botones de la Grid si corresponde
            if (e.Column.FieldName == "BTN_VISUALIZAR")
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                bool bResult = (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "TIENE_FOTO")) ==1);

                // Deshabilitar Ver Botón
                if (!bResult)
                {
                    e.RepositoryItem = emptyEditor;
                }
            }
        }
        /// <summary>
        /// Checks the typed category code when the box loses focus. A known code fills in its
        /// description. An unknown code shows an error, clears both boxes and puts focus back on
        /// the code box. An empty code only clears the description.
        /// </summary>
        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != "")
            {
                Int32 codigo = (Int32)Convert.ToInt32(txt.Text);
                ConsultaDocumentoCategoria cGastoPoblacion = new ConsultaDocumentoCategoria();

                if (cGastoPoblacion.Existe(codigo))
                {
                    DocumentoCategoria GastoPoblacion = cGastoPoblacion.CargarFicha(codigo);

                    TxtDesCategoria.Text = GastoPoblacion.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCategoria.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtDesCategoria.Text = "";
        }
        /// <summary>
        /// F3 opens the same DOCUMENTO_CATEGORIA search as the search button. It passes this box
        /// and the description box to Utilidades.FormBuscar.
        /// </summary>
        private void TxtCodCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscar(((DevExpress.XtraEditors.TextEdit)sender), TxtDesCategoria, "DOCUMENTO_CATEGORIA");                
            }
        }
        /// <summary>
        /// Runs the same search as F3 in the code box, always with TxtCodCategoria as the code box.
        /// </summary>
        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodCategoria, TxtDesCategoria, "DOCUMENTO_CATEGORIA");
        }
    }
}
