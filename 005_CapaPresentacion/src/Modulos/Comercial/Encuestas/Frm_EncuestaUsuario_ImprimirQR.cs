/*
 * Lists vehicles in a grid and turns each one into a QR code that carries a survey URL built by
 * GenerarDatosQR. Loading queries the vehicles with fixed filters and adds an Int32 SELECCIONADO
 * column, which the mark-all check box and BtImportar_Click later write and read. The per-row
 * buttons and a double-click act on the single selected row: one builds a printable sign through
 * Impresion and shows it in Frm_Report, the other shows the code in Frm_QR. BtImportar_Click saves
 * one JPEG per marked row into the folder picked through BtAbrir_Click.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_ImprimirQR : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades
        /// <summary>
        /// Filter set filled in the Load handler and passed to ConsultaVehiculo.ConsultaGrid to
        /// choose which vehicles the grid lists.
        /// </summary>
        private Dictionary<string, object> v_filtro = new Dictionary<string, object>();
        #endregion

        #region Constructor

        public Frm_EncuestaUsuario_ImprimirQR()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            //Se le aplica el estilo por defecto a los formularios
            Utilidades.EstiloFocus(this);

            // Running column index: each call takes the current value and increments it, so the
            // order of the calls below is the visible column order.
            int i = 0;

            Utilidades.AnadirColumnaCheckBox(GridVehiculos, gvVehiculos, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);

            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), i++, 50);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 190, true, true);
            Utilidades.AnadirColumna(gvVehiculos, "VEHICULO_TIPO", Utilidades.Traducir("tTipo"), i++, 150, true, true);
            Utilidades.AnadirColumna(gvVehiculos, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50, true, true);
            Utilidades.AnadirColumnaImagen(gvVehiculos, "IMG_CONDUCTOR", Utilidades.Traducir("tLiteralVacio"), i++, 10);
            Utilidades.AnadirColumna(gvVehiculos, "NOMBRE", Utilidades.Traducir("tConductor"), i++, 200);
            Utilidades.AnadirColumna(gvVehiculos, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), i++, 150);
            Utilidades.AnadirColumnaBoton(GridVehiculos, gvVehiculos, "BTN_ABRIR_CARTEL", Utilidades.Traducir("tAbrir"), i++, 20, imgGridVehiculos.Images["image_file_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridVehiculos, gvVehiculos, "BTN_ABRIR_QR", Utilidades.Traducir("tAbrir"), i++, 20, imgGridVehiculos.Images["folder.png"]);

            // Establecemos las columnas editables
            Utilidades.ColumnasEditables(gvVehiculos, new List<string> { "SELECCIONADO", "BTN_ABRIR_CARTEL", "BTN_ABRIR_QR"});

            // The repository items are looked up by the same strings given as field names to
            // AnadirColumnaBoton above, so those names must stay in step.
            GridVehiculos.RepositoryItems["BTN_ABRIR_CARTEL"].Click += new EventHandler(Frm_EncuestaUsuario_ImprimirQR_Click);
            GridVehiculos.RepositoryItems["BTN_ABRIR_QR"].Click += new EventHandler(Frm_EncuestaUsuario_ImprimirQR_Click1);

            // Needed because IMG_CONDUCTOR is an image column with no matching field in the
            // queried DataTable.
            this.gvVehiculos.CustomUnboundColumnData += GvVehiculos_CustomUnboundColumnData;
        }
        #endregion

        #region GenerarCartelQR
        /// <summary>
        /// Evento que se ejecuta al pulsar sobre el botón de generar cartel QR de un vehículo de la rejilla de vehículos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EncuestaUsuario_ImprimirQR_Click(object sender, EventArgs e)
        {
            // Obtenemos los rows que tenemos seleccionados.
            int[] selectedRowHandles = gvVehiculos.GetSelectedRows();

            // Debe tener únicamente una fila.
            if (selectedRowHandles.Length != 1) return;

            // La fila no puede ser la de filtro automático.
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

            // Obtenemos el código del vehículo
            string s_COD_VEHICULO = Convert.ToString(gvVehiculos.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));
            // The plate number is passed along with the URL when the QR image is built.
            string s_Nombre = Convert.ToString(gvVehiculos.GetRowCellValue(selectedRowHandles[0], "MATRICULA"));

            // Datos QR
            string s_DatosQR = GenerarDatosQR(Convert.ToString(s_COD_VEHICULO));

            // Obtengo la imagen del QR
            Image QRImagen = Utilidades.GenerarCodigoQR_String(s_DatosQR, s_Nombre);

            // Genero el cartel a partir de la plantilla
            Impresion o_Impresion = new Impresion();
            // The sign is built from the QR image produced just above, and the returned string is
            // what Frm_Report is opened with.
            string s_URL = o_Impresion.EncuestaUsuarioCartel(QRImagen);

            // Abrir el informe
            var rptfrm = new Frm_Report(s_URL);
            rptfrm.ShowDialog();
        }
        #endregion

        #region GenerarQR, abrir directamente
        /// <summary>
        /// Evento que se ejecuta al pulsar sobre el botón de generar QR de un vehículo de la rejilla de vehículos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EncuestaUsuario_ImprimirQR_Click1(object sender, EventArgs e)
        {
            AbrirQR();
        }

        private void gvVehiculos_DoubleClick(object sender, EventArgs e)
        {
            AbrirQR();
        }

        private void AbrirQR()
        {
            // Obtenemos los rows que tenemos seleccionados.
            int[] selectedRowHandles = gvVehiculos.GetSelectedRows();

            // Debe tener únicamente una fila.
            if (selectedRowHandles.Length != 1) return;

            // La fila no puede ser la de filtro automático.
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

            // Obtenemos el código del vehículo
            string s_COD_VEHICULO = Convert.ToString(gvVehiculos.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));
            string s_Nombre = Convert.ToString(gvVehiculos.GetRowCellValue(selectedRowHandles[0], "MATRICULA"));

            // Datos QR
            string s_DatosQR = GenerarDatosQR(s_COD_VEHICULO);

            var UcQR = new Frm_QR(s_DatosQR, Frm_QR.TipoQR.String, s_Nombre, false);

            // Shown modally, so focus is restored to the row only after the QR window closes.
            UcQR.ShowDialog();

            // Seleccionamos la fila
            gvVehiculos.FocusedRowHandle = selectedRowHandles[0];
        }
        #endregion

        #region Eventos
        private void GvVehiculos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Columna con el icono del conductor
            if (e.Column.FieldName == "IMG_CONDUCTOR") 
            {
                // Every row gets the same icon; the value does not depend on the row's data.
                e.Value = imgGridVehiculos.Images["collaborator_male_16px.png"];
            }
        }
        #endregion

        #region Evento
        /// <summary>
        /// The query filters are set first, the selection column is added next, and only then is
        /// the table bound and the mark-all box reset.
        /// </summary>
        private void Frm_Vehiculo_ImprimirQR_Load(object sender, EventArgs e)
        {
            // Objeto de consulta de vehículos
            ConsultaVehiculo o_Consulta = new ConsultaVehiculo();

            // Establecemos los filtros
            Utilidades.AsignarFiltro(v_filtro, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", "P");
            Utilidades.AsignarFiltro(v_filtro, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", "A");

            // Consultamos
            DataTable dt_Vehiculos = o_Consulta.ConsultaGrid(v_filtro);

            // Existing rows would hold DBNull in a newly added column, so each row is set to 0;
            // this lets the "SELECCIONADO = 1" filter in BtImportar_Click and the check-box column
            // read a real value.
            dt_Vehiculos.Columns.Add("SELECCIONADO", typeof(Int32));

            foreach (DataRow row in dt_Vehiculos.Rows)
            {
                row["SELECCIONADO"] = 0;
            }

            // Rellenamos el Grid
            GridVehiculos.DataSource = dt_Vehiculos;
            // Done after binding because its CheckedChanged handler casts GridVehiculos.DataSource
            // to a DataTable.
            ChkMarcarTodos.Checked = false;

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Builds the survey URL by encoding each digit of the company id and of the vehicle code
        /// through two different fixed tables, then substituting the results for the {ID_COMPANY}
        /// and {COD_VEHICULO} placeholders in the url_encuestas_usuarios template. Example: company
        /// id 12 becomes "15" + "56" = "1556", and vehicle code 3 becomes "48".
        /// </summary>
        private string GenerarDatosQR(string COD_VEHICULO)
        {
            // Tratamiento del COD_COMPANY
            string s_ID_COMPANY = Convert.ToString(Globals.ID_COMPANY);
            string s_ID_COMPANY_COD = string.Empty;
            char[] c_ID_COMPANY = s_ID_COMPANY.ToCharArray();

            // Tratamiento del COD_VEHICULO
            string s_COD_VEHICULO_COD = string.Empty;
            char[] c_COD_VEHICULO = COD_VEHICULO.ToCharArray();

            // Reemplazo el COMPANY
            foreach (var item in c_ID_COMPANY)
            {
                // Table values are all two digits, so each digit contributes exactly two
                // characters to the encoded text.
                s_ID_COMPANY_COD += Convert.ToString(DevolverCodigoCodificadoID_COMPANY(item));
            }

            // Reemplazo el COD_VEHICULO
            foreach (var item in c_COD_VEHICULO)
            {
                s_COD_VEHICULO_COD += Convert.ToString(DevolverCodigoCodificadoCOD_VEHICULO(item));
            }

            // Obtengo la url encuestas usuario
            string s_url = Utilidades.GetDynVar("url_encuestas_usuarios");
            // String.Replace swaps every occurrence, so a placeholder that appears twice in the
            // template is filled in both places.
            s_url = s_url.Replace("{ID_COMPANY}", s_ID_COMPANY_COD);
            s_url = s_url.Replace("{COD_VEHICULO}", s_COD_VEHICULO_COD);

            return s_url;
        }
        /// <summary>
        /// Maps one digit character to a fixed two-digit number for the company part of the URL.
        /// </summary>
        private Int32 DevolverCodigoCodificadoID_COMPANY(char c_num)
        {
            int iReturn = 0;
            // A character that is not a digit gives -1 here, matches no case, and so adds "0" to
            // the encoded text.
            int iNum = Convert.ToInt32(Char.GetNumericValue(c_num)); // Paso el carácter a número

            switch (iNum)
            {
                case 1:
                    iReturn = 15;
                    break;
                case 2:
                    iReturn = 56;
                    break;
                case 3:
                    iReturn = 32;
                    break;
                case 4:
                    iReturn = 27;
                    break;
                case 5:
                    iReturn = 10;
                    break;
                case 6:
                    iReturn = 89;
                    break;
                case 7:
                    iReturn = 41;
                    break;
                case 8:
                    iReturn = 78;
                    break;
                case 9:
                    iReturn = 64;
                    break;
                case 0:
                    iReturn = 93;
                    break;
            }

            return iReturn;
        }
        /// <summary>
        /// Same scheme as DevolverCodigoCodificadoID_COMPANY but with its own table, used for the
        /// vehicle part of the URL.
        /// </summary>
        private Int32 DevolverCodigoCodificadoCOD_VEHICULO(char c_num)
        {
            int iReturn = 0;
            int iNum = Convert.ToInt32(Char.GetNumericValue(c_num)); // Paso el carácter a número

            switch (iNum)
            {
                case 1:
                    iReturn = 87;
                    break;
                case 2:
                    iReturn = 51;
                    break;
                case 3:
                    iReturn = 48;
                    break;
                case 4:
                    iReturn = 19;
                    break;
                case 5:
                    iReturn = 72;
                    break;
                case 6:
                    iReturn = 60;
                    break;
                case 7:
                    iReturn = 96;
                    break;
                case 8:
                    iReturn = 23;
                    break;
                case 9:
                    iReturn = 14;
                    break;
                case 0:
                    iReturn = 35;
                    break;
            }

            return iReturn;
        }
        #endregion

        #region Botones Inferiores
        private void BtImportar_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)GridVehiculos.DataSource;

            // The selection lives in the DataTable, not in the grid's row selection, so rows
            // hidden by the auto-filter row are still exported if marked.
            DataRow[] filasMarcadas = dt.Select("SELECCIONADO = 1");

            // Obtenemos la ruta del directorio seleccionado
            string Ruta = TxtRutaDirectorio.Text;

            // The folder check comes first, so with an empty path the user is warned about the
            // folder even when no rows are marked.
            if (Ruta.Length > 0)
            {
                if (filasMarcadas.Length > 0)
                {
                    // Recorremos los vehiculos y generamos su archivo jpg
                    foreach (var filaMarcada in filasMarcadas)
                    {
                        // Datos QR
                        string s_DatosQR = GenerarDatosQR(Convert.ToString(filaMarcada["COD_VEHICULO"]));

                        // Generamos el QR
                        string s_Nombre = Convert.ToString(filaMarcada["MATRICULA"]);
                        Image QRImagen = Utilidades.GenerarCodigoQR_String(s_DatosQR, s_Nombre);

                        // Guardamos la imagen
                        string s_rutaQR = s_Nombre + ".jpg";
                        // The file name is the plate with spaces removed and hyphens turned into
                        // underscores: "12 34-AB" is saved as "1234_AB.jpg" inside the chosen
                        // folder.
                        s_rutaQR = Ruta + "/" + s_rutaQR.Replace(" ", "").Replace("-", "_");
                        QRImagen.Save(s_rutaQR, ImageFormat.Jpeg);
                    }

                    // Abrir la ruta en el Explorador de archivos
                    Process.Start("explorer.exe", Ruta);
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MAvisoMarcarVehiculos", Uc_MessageBox.Tipo.Warning);
                }              
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MAvisoURLArchivo", Uc_MessageBox.Tipo.Warning);
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the path, so a later export warns about the missing folder
        /// instead of reusing an old one.
        /// </summary>
        private void BtAbrir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK && !string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
            {
                TxtRutaDirectorio.Text = folderBrowserDialog.SelectedPath;
            }
            else
            {
                TxtRutaDirectorio.Text = string.Empty;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Marks or clears every row of the bound DataTable, including rows the auto filter is
        /// hiding.
        /// </summary>
        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Obtengo el DataTable con los checks marcados o no
            DataTable dt_DT = GridVehiculos.DataSource as DataTable;

            if (ChkMarcarTodos.Checked)
            {
                foreach (DataRow row in dt_DT.Rows)
                {
                    row["SELECCIONADO"] = 1;
                }
            }
            else
            {
                foreach (DataRow row in dt_DT.Rows)
                {
                    row["SELECCIONADO"] = 0;
                }
            }

            // Reassigns the same table that was just edited.
            GridVehiculos.DataSource = dt_DT;
        }
        #endregion
    }
}
