/*
 * Lists the documents attached to siniestros in a grid, filtered by vehicle code, document
 * category code and a date range. The constructor sets language, masks and locked description
 * boxes. Load builds the grid columns. Each code box fills its description box when focus leaves
 * it, on F3, or through its lookup button. BtBuscar runs CargarDatos, which validates the form and
 * rebinds the grid. Double-clicking a row, or clicking its open button, shows that document in a
 * modal dialog and then reruns the same query.
 */
using System;
using System.Collections.Generic;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Sinietro_Pantalla_Documentos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Matched against each grid column's Name, not its field name, so entries must use that
        /// name (here colBTN_ABRIR). AsignarColumnasEditables reads it to decide which columns
        /// accept edits.
        /// </summary>
        private List<string> ColumnasEditables = new List<string>();
        public Frm_Sinietro_Pantalla_Documentos()
        {
            // Has to run first, because every helper call below works on controls that
            // InitializeComponent creates.
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodCategoria, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            // The description boxes are locked, so their text only comes from the code lookups
            // below.
            Utiles.Utilidades.BloquearTxt(TxtDesCategoria);
            Utiles.Utilidades.BloquearTxt(TxtDesVehiculo);
        }

        private void Frm_Sinietro_Pantalla_Documentos_Load(object sender, EventArgs e)
        {
            // Field names here have to match the columns returned by ConsultaGrid, because the
            // grid binds by field name. GridDocumentos_DoubleClick reads COD_SINIESTRO and
            // COD_DOCUMENTO.
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "COD_SINIESTRO", Utiles.Utilidades.Traducir("tCodigoSiniestro"), 1, 10, false);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", Utiles.Utilidades.Traducir("tCodigoDocumento"), 1, 10, false);
            Utiles.Utilidades.AnadirColumnaFecha(gvDocumentos, "DOCUMENTO_FECHA", Utiles.Utilidades.Traducir("tFechaDocumento"), 1, 65, true);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "DOCUMENTO_DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcionDocumento"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "CATEGORIA_DESCRIPCION", Utiles.Utilidades.Traducir("tCategoriaDocumento"), 1, 10);
            Utiles.Utilidades.AnadirColumnaFecha(gvDocumentos, "SINIESTRO_FECHA", Utiles.Utilidades.Traducir("tFechaSiniestro"), 1, 65, true);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "SINIESTRO_REFERENCIA", Utiles.Utilidades.Traducir("tReferenciaSiniestro"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "SINIESTRO_DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcionSiniestro"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), 1, 65, true, true);

            // The button column reuses the image of the hidden BtModificar control. Its repository
            // item's Click goes to the double-click handler, so both actions open the same
            // document.
            Utiles.Utilidades.AnadirColumnaBoton(GridDocumentos, gvDocumentos, "BTN_ABRIR", " ", 98, 20, BtModificar.Image);
            GridDocumentos.RepositoryItems["BTN_ABRIR"].Click += GridDocumentos_DoubleClick;

            ColumnasEditables.Add("colBTN_ABRIR");

            // Must come after every column is added, since it only visits columns that already
            // exist.
            AsignarColumnasEditables();

            gvDocumentos.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            Utiles.Utilidades.SetContainsFilter(gvDocumentos);
        }

        private void AsignarColumnasEditables()
        {
            // The designer makes the view read-only, so the view is switched to editable here.
            // Each column is then locked again unless it is listed, which leaves only the open
            // button clickable.
            gvDocumentos.OptionsBehavior.Editable = true;
            for (int index = 0; index < gvDocumentos.Columns.Count; index++)
            {
                if (ColumnasEditables.Contains(gvDocumentos.Columns[index].Name))
                {
                    gvDocumentos.Columns[index].OptionsColumn.AllowEdit = true;
                }
                else
                    gvDocumentos.Columns[index].OptionsColumn.AllowEdit = false;
            }
        }

        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar buscar = new Comunes.Frm_Buscar("DOCUMENTO_CATEGORIA");
            buscar.ShowDialog();
            // An empty sCodigo means the dialog closed without a choice, and both boxes keep their
            // current text.
            if (buscar.sCodigo != string.Empty)
            {
                TxtCodCategoria.Text = buscar.sCodigo.ToString();
                TxtDesCategoria.Text = buscar.sDescripcion.ToString();
            }
        }

        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            // Works on the sender, which the designer wires only to TxtCodCategoria, so this is
            // the same control.
            DevExpress.XtraEditors.TextEdit txtCodCategoria = (DevExpress.XtraEditors.TextEdit)sender;
            if (txtCodCategoria.Text != string.Empty)
            {
                int cod = Convert.ToInt32(txtCodCategoria.Text);
                ConsultaDocumentoCategoria objNegocio = new ConsultaDocumentoCategoria();
                if (objNegocio.Existe(cod))
                {
                    DocumentoCategoria mod = objNegocio.CargarFicha(cod);
                    TxtDesCategoria.Text = mod.DESCRIPCION;
                }
                else
                {
                    // For an unknown code, both boxes are cleared and focus goes back to the code
                    // box. The user must then enter a valid code or leave it empty.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCodCategoria.Text = string.Empty;
                    TxtDesCategoria.Text = string.Empty;
                    txtCodCategoria.Focus();
                }
            }
            else
                TxtDesCategoria.Text = string.Empty;
        }

        private void TxtCodCategoria_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                // Same lookup as the category button, opened from the keyboard with F3.
                Comunes.Frm_Buscar buscar = new Comunes.Frm_Buscar("DOCUMENTO_CATEGORIA");
                buscar.ShowDialog();
                if (buscar.sCodigo != string.Empty)
                {
                    TxtCodCategoria.Text = buscar.sCodigo.ToString();
                    TxtDesCategoria.Text = buscar.sDescripcion.ToString();
                }
            }
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            List<string> errores = new List<string>();
            // Passes an empty error list, so whether the search goes ahead depends only on
            // ValidarForm. A false result returns before any query runs.
            if (!ValidarFormularios.ValidarForm(this, errores.ToArray()))
                return;

            ConsultaSiniestroDocumento objNegocio = new ConsultaSiniestroDocumento();
            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();

            // A filter whose box is empty is left out of the dictionary. For example, with only
            // TxtCodVehiculo = 7, the dictionary holds just COD_VEHICULO = 7.
            if (TxtFechaIni.Text != string.Empty) parametros["FECHA_MIN"] = TxtFechaIni.DateTime;
            if (TxtFechaFin.Text != string.Empty) parametros["FECHA_MAX"] = TxtFechaFin.DateTime;
            if (TxtCodVehiculo.Text != string.Empty) parametros["COD_VEHICULO"] = Convert.ToInt32(TxtCodVehiculo.Text);
            if (TxtCodCategoria.Text != string.Empty) parametros["COD_CATEGORIA"] = Convert.ToInt32(TxtCodCategoria.Text);
            // Replaces the whole DataSource on every call, which lets the reload after the
            // document dialog show its changes. The query is ordered by FECHA DESC.
            GridDocumentos.DataSource = objNegocio.ConsultaGrid(parametros, "FECHA", "DESC", 0, int.MaxValue);
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            // The shared helper fills both the code box and the vehicle description box.
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void TxtCodVehiculo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCodVehiculo = (DevExpress.XtraEditors.TextEdit)sender;
            if (txtCodVehiculo.Text != string.Empty)
            {
                int cod = Convert.ToInt32(txtCodVehiculo.Text);
                ConsultaVehiculo objNegocio = new ConsultaVehiculo();
                if (objNegocio.Existe(cod))
                {
                    Vehiculo mod = objNegocio.CargarFicha(cod);
                    // The description box shows the vehicle's MATRICULA, not a separate
                    // description.
                    TxtDesVehiculo.Text = mod.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCodVehiculo.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txtCodVehiculo.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }

        private void BtBuscar_Leave(object sender, EventArgs e)
        {
            // Leaving the search button, the last filter in tab order, sends focus back to
            // TxtCodVehiculo (TabIndex 0), so tabbing cycles through the filters.
            TxtCodVehiculo.Focus();
        }

        private void GridDocumentos_DoubleClick(object sender, System.EventArgs e)
        {
            // Acts only when exactly one valid row is selected. Any other selection does nothing.
            if (gvDocumentos.SelectedRowsCount == 1)
            {
                int[] selectedRows = gvDocumentos.GetSelectedRows();
                if (selectedRows.Length != 1)
                    return;

                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                // Both keys are read from the bound row by field name, which matches the columns
                // defined in Load.
                int cod_siniestro = (int)gvDocumentos.GetRowCellValue(selectedRows[0], "COD_SINIESTRO");
                int cod_doc = (int)gvDocumentos.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
                // iCod1 must be set before ShowDialog. Because the dialog is modal, CargarDatos
                // runs only after it closes, with the current filter values, and validation runs
                // again first.
                Comunes.Frm_Documento frm_siniestro = new Comunes.Frm_Documento("SINIESTRO", cod_doc, "SIN_");
                frm_siniestro.iCod1 = cod_siniestro;
                frm_siniestro.ShowDialog();
                CargarDatos();
            }
        }
    }
}
