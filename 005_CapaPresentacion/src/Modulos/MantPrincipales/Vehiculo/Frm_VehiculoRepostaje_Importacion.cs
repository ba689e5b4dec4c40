using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Formulario que gestiona la importación masiva de repostajes internos de vehículos desde múltiples formatos de archivo.
    /// Permite procesar archivos Volcano, GK7 y DieselPlus (formatos CSV delimitados por punto y coma),
    /// así como la integración con la API externa de DieselPlus.
    /// Clasifica los registros en tres categorías: correctos (listos para importar), con problemas (conductor o vehículo
    /// inexistentes) y ya importados (duplicados detectados en base de datos).
    /// Presenta los resultados en pestañas independientes con grids y funcionalidades de navegación y reimportación selectiva.
    /// </summary>
    public partial class Frm_VehiculoRepostaje_Importacion : DevExpress.XtraEditors.XtraForm
    {

        #region Variables locales
        /// <summary>
        /// DataTable que contiene los repostajes correctos listos para importar
        /// </summary>
        DataTable DtCorrectos = new DataTable();

        /// <summary>
        /// DataTable que contiene los repostajes con problemas de validación
        /// </summary>
        DataTable DtConProblemas = new DataTable();

        /// <summary>
        /// DataTable que contiene los repostajes ya importados previamente
        /// </summary>
        DataTable DtYaImportados = new DataTable();

        /// <summary>
        /// DataTable que contiene los repostajes ya consultados de base de datos para validar duplicados
        /// </summary>
        DataTable DtRepostajesImportados = new DataTable();

        /// <summary>
        /// Diccionario que contiene los códigos y nombres de los conductores para validar existencia durante importación
        /// </summary>
        Dictionary<int, string> Conductores = new Dictionary<int, string>();

        /// <summary>
        /// Diccionario que contiene los códigos y matrículas de los vehículos para validar existencia durante importación
        /// </summary>
        Dictionary<int, string> Vehiculos = new Dictionary<int, string>();
        #endregion

        /// <summary>
        /// Constructor del formulario Frm_VehiculoRepostaje_Importacion
        /// Inicializa el componente del formulario, aplica idioma y estilos visuales de foco.
        /// Carga los formatos de archivo disponibles en el combo box (Volcano, GK7, DieselPlus)
        /// y añade la opción de DieselPlus API si el módulo está disponible. Carga la lista de tipos de carburante
        /// que se pueden asociar a los repostajes importados. Configura los grids para mostrar repostajes correctos
        /// (con columnas de fecha, hora, conductor, vehículo, kilómetros, litros y precio), repostajes con problemas
        /// (mismas columnas que correctos) y repostajes ya importados (con columna de
        /// selección y botón para abrir el repostaje). Define todas las columnas de los DataTables que almacenan
        /// temporalmente los datos durante el proceso de validación.
        /// </summary>
        public Frm_VehiculoRepostaje_Importacion()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtRutaArchivoCSV);

            // Clear removes the empty placeholder item added in the designer, so the indices used
            // below line up with the order of the Add calls.
            CmbFormatoArchivo.Properties.Items.Clear();
            CmbFormatoArchivo.Properties.Items.Add(new ImageComboBoxItem("VOLCANO", ImgListTotal.Images[0]));
            // These Value strings are the keys that SeleccionarArchivo and
            // CmbFormatoArchivo_EditValueChanged compare against. Renaming one here needs the same
            // change there.
            CmbFormatoArchivo.Properties.Items[0].Value = "volcano";
            CmbFormatoArchivo.Properties.Items.Add(new ImageComboBoxItem("GK7", ImgListTotal.Images[0]));
            CmbFormatoArchivo.Properties.Items[1].Value = "gk7";
            CmbFormatoArchivo.Properties.Items.Add(new ImageComboBoxItem("Diesel Plus", ImgListTotal.Images[0]));
            CmbFormatoArchivo.Properties.Items[2].Value = "dieselplus";
            ConsultaModulosAcceso lConsultaModulosAcceso = new ConsultaModulosAcceso();
            // The API option is appended only with module access. Items[3] exists only in this
            // branch, so its Value must be set inside it.
            if (lConsultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.Modulo_Vehiculos_DieselPlusAPI, Globals.ID_COMPANY))
            {
                CmbFormatoArchivo.Properties.Items.Add(new ImageComboBoxItem("Diesel Plus API", ImgListTotal.Images[0]));
                CmbFormatoArchivo.Properties.Items[3].Value = "dieselplusapi";
            }

            // "G" is preselected so a fuel type is already set before the first file is read. The
            // already-imported lookup filters by it.
            Utilidades.CargarComboValoresFijos(CboTipoGasoil, ImgListTotal, 0, "G", "TIPO_GASOIL");
            Utilidades.CargarComboValoresFijos(CboTipoGasoil, ImgListTotal, 0, "A", "TIPO_GASOIL");
            Utilidades.CargarComboValoresFijos(CboTipoGasoil, ImgListTotal, 0, "L", "TIPO_GASOIL");
            Utilidades.SeleccionarItemCombo(CboTipoGasoil, "G");

            //Grid de repostajes correctos
            Utilidades.AnadirColumnaFecha(gvCorrectos, "FECHA", Utilidades.Traducir("tFecha"), 0, 10);
            Utilidades.AnadirColumnaHora(gvCorrectos, "HORA", Utilidades.Traducir("tHora"), 1, 10);
            Utilidades.AnadirColumnaImagen(gvCorrectos, "IMG_CONDUCTOR", " ", 2, 16);
            Utilidades.AnadirColumna(gvCorrectos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 3, 10);
            Utilidades.AnadirColumna(gvCorrectos, "CONDUCTOR", Utilidades.Traducir("tConductor"), 4, 10);
            Utilidades.AnadirColumnaImagen(gvCorrectos, "IMG_VEHICULO", " ", 5, 16);
            Utilidades.AnadirColumna(gvCorrectos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 6, 10);
            Utilidades.AnadirColumna(gvCorrectos, "MATRICULA", Utilidades.Traducir("tMatricula"), 7, 10);
            Utilidades.AnadirColumnaImporte(gvCorrectos, "KMS", Utilidades.Traducir("tKms"), 8, 10);
            Utilidades.AnadirColumnaImporte(gvCorrectos, "LITROS", Utilidades.Traducir("tLitros"), 9, 10);
            Utilidades.AnadirColumnaImporte(gvCorrectos, "PRECIO_LITRO", Utilidades.Traducir("tPrecioPorLitro"), 10, 10);
            // The image columns are unbound and get their icon only from this handler.
            gvCorrectos.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvCorrectos_CustomUnboundColumnData);


            //Grid de repostajes como errores
            Utilidades.AnadirColumnaFecha(gvConProblemas, "FECHA", Utilidades.Traducir("tFecha"), 0, 10);
            Utilidades.AnadirColumnaHora(gvConProblemas, "HORA", Utilidades.Traducir("tHora"), 1, 10);
            Utilidades.AnadirColumnaImagen(gvConProblemas, "IMG_CONDUCTOR", " ", 2, 16);
            Utilidades.AnadirColumnaImagen(gvConProblemas, "IMG_CONDUCTOR", " ", 2, 16);
            Utilidades.AnadirColumna(gvConProblemas, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 3, 10);
            Utilidades.AnadirColumna(gvConProblemas, "CONDUCTOR", Utilidades.Traducir("tConductor"), 4, 10);
            Utilidades.AnadirColumnaImagen(gvConProblemas, "IMG_VEHICULO", " ", 5, 16);
            Utilidades.AnadirColumna(gvConProblemas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 6, 10);
            Utilidades.AnadirColumna(gvConProblemas, "MATRICULA", Utilidades.Traducir("tMatricula"), 7, 10);
            Utilidades.AnadirColumnaImporte(gvConProblemas, "KMS", Utilidades.Traducir("tKms"), 8, 10);
            Utilidades.AnadirColumnaImporte(gvConProblemas, "LITROS", Utilidades.Traducir("tLitros"), 9, 10);
            Utilidades.AnadirColumnaImporte(gvConProblemas, "PRECIO_LITRO", Utilidades.Traducir("tPrecioPorLitro"), 10, 10);
            gvConProblemas.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvConProblemas_CustomUnboundColumnData);


            //Grid de repoatajes ya importados
            Utilidades.AnadirColumna(gvYaImportados, "ID_REGISTRO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridYaImportados, gvYaImportados, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, 0, 20);
            Utilidades.AnadirColumnaFecha(gvYaImportados, "FECHA", Utilidades.Traducir("tFecha"), 0, 10);
            Utilidades.AnadirColumnaHora(gvYaImportados, "HORA", Utilidades.Traducir("tHora"), 1, 10);
            Utilidades.AnadirColumnaImagen(gvYaImportados, "IMG_CONDUCTOR", " ", 2, 16);
            Utilidades.AnadirColumna(gvYaImportados, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 3, 10);
            Utilidades.AnadirColumna(gvYaImportados, "CONDUCTOR", Utilidades.Traducir("tConductor"), 4, 10);
            Utilidades.AnadirColumnaImagen(gvYaImportados, "IMG_VEHICULO", " ", 5, 16);
            Utilidades.AnadirColumna(gvYaImportados, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 6, 10);
            Utilidades.AnadirColumna(gvYaImportados, "MATRICULA", Utilidades.Traducir("tMatricula"), 7, 10);
            Utilidades.AnadirColumnaImporte(gvYaImportados, "KMS", Utilidades.Traducir("tKms"), 8, 10);
            Utilidades.AnadirColumnaImporte(gvYaImportados, "LITROS", Utilidades.Traducir("tLitros"), 9, 10);
            Utilidades.AnadirColumnaImporte(gvYaImportados, "PRECIO_LITRO", Utilidades.Traducir("tPrecioPorLitro"), 10, 10);
            Utilidades.AnadirColumnaBoton(GridYaImportados, gvYaImportados, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), 11, 20, ImgRepostajes.Images["opened_folder_16px.png"]);
            gvYaImportados.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvYaImportados_CustomUnboundColumnData);
            // The view is created non-editable in the designer. These two columns are the ones the
            // user must be able to tick and click.
            Utilidades.ColumnasEditables(gvYaImportados, new List<string>() { "SELECCIONADO", "BTN_ABRIR" });
            // The button's repository item is looked up under the same key used as field name for
            // the button column above.
            GridYaImportados.RepositoryItems["BTN_ABRIR"].Click += new System.EventHandler(this.GridYaImportados_Click);


            //Columnas del DataTable de repostajes correctos
            DtCorrectos.Columns.Add("FECHA", typeof(DateTime));
            DtCorrectos.Columns.Add("HORA", typeof(DateTime));
            DtCorrectos.Columns.Add("COD_CONDUCTOR", typeof(int));
            DtCorrectos.Columns.Add("CONDUCTOR", typeof(string));
            DtCorrectos.Columns.Add("COD_VEHICULO", typeof(int));
            DtCorrectos.Columns.Add("MATRICULA", typeof(string));
            DtCorrectos.Columns.Add("KMS", typeof(string));
            DtCorrectos.Columns.Add("LITROS", typeof(string));
            DtCorrectos.Columns.Add("PRECIO_LITRO", typeof(string));


            //Columnas del DataTable de repostajes con problemas
            DtConProblemas.Columns.Add("FECHA", typeof(DateTime));
            DtConProblemas.Columns.Add("HORA", typeof(DateTime));
            DtConProblemas.Columns.Add("COD_CONDUCTOR", typeof(int));
            DtConProblemas.Columns.Add("CONDUCTOR", typeof(string));
            DtConProblemas.Columns.Add("COD_VEHICULO", typeof(int));
            DtConProblemas.Columns.Add("MATRICULA", typeof(string));
            DtConProblemas.Columns.Add("KMS", typeof(string));
            DtConProblemas.Columns.Add("LITROS", typeof(string));
            DtConProblemas.Columns.Add("PRECIO_LITRO", typeof(string));


            //Columnas del DataTable de repostajes ya importuados
            DtYaImportados.Columns.Add("ID_REGISTRO", typeof(int));
            DtYaImportados.Columns.Add("SELECCIONADO", typeof(int));
            DtYaImportados.Columns.Add("FECHA", typeof(DateTime));
            DtYaImportados.Columns.Add("HORA", typeof(DateTime));
            DtYaImportados.Columns.Add("COD_CONDUCTOR", typeof(int));
            DtYaImportados.Columns.Add("CONDUCTOR", typeof(string));
            DtYaImportados.Columns.Add("COD_VEHICULO", typeof(int));
            DtYaImportados.Columns.Add("MATRICULA", typeof(string));
            DtYaImportados.Columns.Add("KMS", typeof(string));
            DtYaImportados.Columns.Add("LITROS", typeof(string));
            DtYaImportados.Columns.Add("PRECIO_LITRO", typeof(string));
        }

        /// <summary>
        /// Evento CustomUnboundColumnData del grid de repostajes ya importados que gestiona la carga dinámica de iconos.
        /// Asigna las imágenes de conductor y vehículo a las columnas no vinculadas (IMG_CONDUCTOR e IMG_VEHICULO).
        /// Se ejecuta cada vez que el grid necesita mostrar una fila durante el scroll o el refresco de datos.
        /// </summary>
        private void gvYaImportados_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The match is on the column Name. In ImgListTotal, image 1 is the driver icon and
            // image 2 the vehicle icon, so reordering that collection changes the icons in all
            // three grids.
            if (e.Column.Name == "colIMG_CONDUCTOR")
            {
                e.Value = ImgListTotal.Images[1];
            }
            else if (e.Column.Name == "colIMG_VEHICULO")
            {
                e.Value = ImgListTotal.Images[2];
            }
        }

        /// <summary>
        /// Evento CustomUnboundColumnData del grid de repostajes con problemas que gestiona la carga dinámica de iconos.
        /// Asigna las imágenes de conductor y vehículo a las columnas no vinculadas (IMG_CONDUCTOR e IMG_VEHICULO).
        /// Se ejecuta cada vez que el grid necesita mostrar una fila durante el scroll o el refresco de datos.
        /// </summary>
        private void gvConProblemas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Same name-to-icon mapping as in gvYaImportados_CustomUnboundColumnData.
            if (e.Column.Name == "colIMG_CONDUCTOR")
            {
                e.Value = ImgListTotal.Images[1];
            }
            else if (e.Column.Name == "colIMG_VEHICULO")
            {
                e.Value = ImgListTotal.Images[2];
            }
        }

        /// <summary>
        /// Evento CustomUnboundColumnData del grid de repostajes correctos que gestiona la carga dinámica de iconos.
        /// Asigna las imágenes de conductor y vehículo a las columnas no vinculadas (IMG_CONDUCTOR e IMG_VEHICULO).
        /// Se ejecuta cada vez que el grid necesita mostrar una fila durante el scroll o el refresco de datos.
        /// </summary>
        private void gvCorrectos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Same name-to-icon mapping as in gvYaImportados_CustomUnboundColumnData.
            if (e.Column.Name == "colIMG_CONDUCTOR")
            {
                e.Value = ImgListTotal.Images[1];
            }
            else if (e.Column.Name == "colIMG_VEHICULO")
            {
                e.Value = ImgListTotal.Images[2];
            }
        }

        /// <summary>
        /// Evento Click del RepositoryItem del botón en el grid de repostajes ya importados que abre el repostaje.
        /// Delega la ejecución a AbrirRepostajeYaImportado para mostrar el formulario de edición del repostaje ya registrado.
        /// </summary>
        private void GridYaImportados_Click(object sender, EventArgs e)
        {
            AbrirRepostajeYaImportado();
        }

        /// <summary>
        /// Evento Load del formulario que muestra un indicador de espera, carga los depósitos de gasoil en el combo box,
        /// consulta y carga los conductores en el diccionario Conductores y los vehículos en el diccionario Vehiculos
        /// para validar durante la importación si los códigos proporcionados existen en el sistema, y finalmente oculta el indicador de espera.
        /// </summary>
        private void Frm_VehiculoRepostaje_Importacion_Load(object sender, EventArgs e)
        {
            // The dictionaries are filled once per form. Drivers or vehicles created while the
            // form is open are not seen until it is reopened.
            Utilidades.MostrarWaitingForm();

            Utilidades.CargarComboDepositoGasoil(CboDeposito, ImgListTotal, 0, 0);

            //Cargamos los conductores en un diccionario
            DataTable DtConductores = new ConsultaConductor().ConsultaGrid(new Dictionary<string, object> { });
            foreach (DataRow DrConductor in DtConductores.Rows)
            {
                // Dictionary.Add throws on a repeated key, so this load requires each
                // COD_CONDUCTOR to appear once. Codes are converted to int, the key type the
                // import loops look up.
                Conductores.Add(Convert.ToInt32(DrConductor["COD_CONDUCTOR"]), Convert.ToString(DrConductor["NOMBRE"]));
            }

            //Cargamos los vehiculos en un diccionario
            DataTable DtVehiculos = new ConsultaVehiculo().ConsultaGrid(new Dictionary<string, object> { });
            foreach (DataRow DrVehiculo in DtVehiculos.Rows)
            {
                // As with drivers, each COD_VEHICULO must appear once or Add throws.
                Vehiculos.Add(Convert.ToInt32(DrVehiculo["COD_VEHICULO"]), Convert.ToString(DrVehiculo["MATRICULA"]));
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Evento Click del botón para seleccionar el archivo o los datos a importar.
        /// Delega en SeleccionarArchivo, que según el formato seleccionado abre el explorador de archivos CSV
        /// o el formulario de consulta de la API de DieselPlus y procesa los repostajes obtenidos.
        /// </summary>
        private void BtSeleccionarArchivo_Click(object sender, EventArgs e)
        {
            SeleccionarArchivo();
        }

        /// <summary>
        /// Evento Click del botón Aceptar que inicia el proceso de importación de repostajes correctos.
        /// Delega en Aceptar, que valida los campos obligatorios, solicita confirmación e inicia el BackgroundWorker
        /// que inserta los registros y actualiza la barra de progreso.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Evento Click del botón Cancelar que cierra el formulario sin realizar importación alguna.
        /// No requiere validación ya que es simplemente un cierre del formulario.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Evento EditValueChanged del combo box de formato de archivo que muestra u oculta el botón para ver
        /// el formato Volcano y muestra u oculta el campo de ruta de archivo según el formato seleccionado.
        /// Se ejecuta cada vez que el usuario cambia la selección en el combo box.
        /// </summary>
        private void CmbFormatoArchivo_EditValueChanged(object sender, EventArgs e)
        {
            // Only the Volcano layout has a format PDF. The API mode reads no file, so the path
            // box is hidden.
            BtMostrarFormatoVolcano.Visible = CmbFormatoArchivo.EditValue.ToString() == "volcano";
            TxtRutaArchivoCSV.Visible = CmbFormatoArchivo.EditValue.ToString() != "dieselplusapi";
        }

        /// <summary>
        /// Evento Click del botón para mostrar el formato del archivo Volcano.
        /// Construye la ruta del PDF del formato en el idioma por defecto de la aplicación y lo abre con la aplicación predeterminada.
        /// </summary>
        private void BtMostrarFormatoVolcano_Click(object sender, EventArgs e)
        {
            // {IDIOMA} is replaced by the default application language, so a PDF for that language
            // is expected under Resources.
            string RutaFormatoVolcano = Globals.DirectorioInstalacion + "\\Resources\\VOLCANO_IMPORT_FUEL_{IDIOMA}.pdf";
            RutaFormatoVolcano = RutaFormatoVolcano.Replace("{IDIOMA}", Globals.AppIdiomaDefecto);

            // If the file cannot be opened, the exception is ignored and nothing is shown.
            try
            {
                System.Diagnostics.Process.Start(RutaFormatoVolcano);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gestiona la selección y procesamiento del archivo según el formato seleccionado.
        /// Valida que los campos de depósito y formato estén informados.
        /// Si el formato no es DieselPlusAPI, abre un diálogo para seleccionar archivo CSV; si el usuario cancela, muestra un mensaje de error.
        /// Si el formato es DieselPlusAPI, abre un formulario adicional para configurar parámetros y consultar la API externa de DieselPlus.
        /// Llama a las funciones de importación correspondientes según el formato seleccionado, clasificando los repostajes en las tablas de correctos, con problemas y ya importados.
        /// </summary>
        private void SeleccionarArchivo()
        {
            //Primero validamos el formulario
            List<string> RequeridsElements = new List<string>();
            // Deposit and format must be set before any entries are loaded. The fuel type is not
            // checked here, but it already filters the already-imported lookup.
            RequeridsElements.Add(CboDeposito.Name.ToString());
            RequeridsElements.Add(CmbFormatoArchivo.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, RequeridsElements.ToArray()))
                return;

            // A null EditValue becomes empty and takes the file branch; the switch's default then
            // returns without reading.
            string sFormato = CmbFormatoArchivo.EditValue == null ? string.Empty : CmbFormatoArchivo.EditValue.ToString();

            if (sFormato != "dieselplusapi")
            {
                OpenFileDialog OpenDialog = new OpenFileDialog();
                OpenDialog.Filter = "CSV (*.csv)|*.csv";

                if (OpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //Rellenamos el CSV
                    TxtRutaArchivoCSV.Text = OpenDialog.FileName;

                    //Comprovamos el formato seleccionado
                    switch (Convert.ToString(CmbFormatoArchivo.EditValue))
                    {
                        case "volcano":
                            ImportarAGridViews(OpenDialog.FileName);
                            break;
                        case "gk7":
                            ImportarAGridViewsGK7(OpenDialog.FileName);
                            break;
                        case "dieselplus":
                            ImportarAGridViewsDieselPlus(OpenDialog.FileName);
                            break;
                        default:
                            // For an unknown format key, the path stays in the box but nothing is
                            // read, and the tables keep their previous contents.
                            return;
                    }
                }
                else
                {
                    //No se ha seleccionado un archivo de tipo CSV para importar
                    UserControls.Uc_MessageBox.Alert("tAtencion",
                                                     "MDebesSeleccionarUnArchivoParaImportar",
                                                     UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                //Mostramos el formulario de los parámetros para la selección de repostajes
                Frm_VehiculoRepostaje_Importacion_DieselPlusAPI lFrmImportacion = new Frm_VehiculoRepostaje_Importacion_DieselPlusAPI();
                // OK is the only result that means entries were loaded. That form's date filters,
                // not the entries' own dates, bound the already-imported lookup.
                if (lFrmImportacion.ShowDialog() == DialogResult.OK)
                {
                    //En este caso debemos añadir los repostajes ya pre-cargados por el API
                    ImportarAGridViewsDieselPlusAPI(lFrmImportacion.Repostajes,
                                                    lFrmImportacion.TxtFechaIni.DateTime,
                                                    lFrmImportacion.TxtFechaFin.DateTime);
                }
                else
                {
                    //Si el DialogResult no viene del form de la importación de DieselPlus API damos error
                    if (lFrmImportacion.DialogResult == DialogResult.Cancel)
                    {
                        //Si ha pulsado el botón cancelar, no hacemos nada
                    }
                    else
                    {
                        // Any result other than OK or Cancel is treated as a failed DieselPlus
                        // fetch.
                        UserControls.Uc_MessageBox.Alert("tAtencion",
                                                         "MNoSeHaPodidoImportarLaInformacionDeDieselPlus",
                                                         UserControls.Uc_MessageBox.Tipo.Error);
                    }

                }

            }
        }

        /// <summary>
        /// Importa repostajes desde un archivo CSV en formato Volcano (delimitado por punto y coma).
        /// Primero, lee el archivo completo para calcular la fecha mínima y máxima de todos los repostajes contenidos.
        /// Luego, consulta la base de datos para obtener repostajes ya importados en ese rango de fechas y el tipo de carburante seleccionado.
        /// Procesa líneas del CSV dividiéndolas por punto y coma y clasifica cada repostaje validando:
        /// - Si conductor y vehículo existen en los diccionarios y si el repostaje no duplica un registro existente
        /// - Clasifica en: correctos (datos válidos, sin duplicados), con problemas (referencias inválidas) o ya importados (duplicado en DB).
        /// Actualiza los títulos de las pestañas con el contador de registros en cada categoría.
        /// </summary>
        /// <param name="RutaArchivo">Ruta completa del archivo CSV a procesar en formato Volcano</param>
        private void ImportarAGridViews(string RutaArchivo)
        {
            // The three tables and the tab titles are reset at the start of every import so rows
            // and counts from a previous file never mix in. The other import methods do the same.
            DtCorrectos.Rows.Clear();
            DtConProblemas.Rows.Clear();
            DtYaImportados.Rows.Clear();

            TabRepostajesCorrectos.Text = Utilidades.Traducir("tRepostajesCorrectos");
            TabRepostajesConProblemas.Text = Utilidades.Traducir("tRepostajesConProblemas");
            TabRepostaesYaImportados.Text = Utilidades.Traducir("tRepostajesYaImportados");

            //Buscamos mínimas y máximas fechas del csv a importar
            DateTime MinDate = DateTime.MaxValue;
            // These are sentinel start values that any real date replaces. With no data lines they
            // stay as they are, so FECHA_INI lands on the last representable day and FECHA_FIN on
            // the first, and the second pass classifies nothing.
            DateTime MaxDate = DateTime.MinValue;
            // The first pass only reads the date column to find the range for one lookup query
            // instead of one query per line. A bad date here stops the import before anything is
            // classified.
            StreamReader SrCSV = new StreamReader(File.OpenRead(RutaArchivo));
            try
            {
                while (!SrCSV.EndOfStream)
                {
                    string line = SrCSV.ReadLine();
                    string[] values = line.Split(';');
                    DateTime Fecha = Convert.ToDateTime(values[5]);
                    if (Fecha < MinDate)
                        MinDate = Fecha;

                    if (Fecha > MaxDate)
                        MaxDate = Fecha;
                }

                SrCSV.Close();
            }
            catch (System.Exception ex)
            {
                SrCSV.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 Environment.NewLine + ex.Message);
                return;
            }


            //Consultamos los repostajes ya importados en el rango de fechas
            Dictionary<string, object> Parametros = new Dictionary<string, object>();
            // The range is widened to whole days: from 00:00:00 of the earliest day to 23:59:59 of
            // the latest. Example: entries from day D at 14:10 to day D+2 at 08:00 query D
            // 00:00:00 to D+2 23:59:59, so stored records later on the last day are still found.
            Parametros.Add("FECHA_INI", new DateTime(MinDate.Year, MinDate.Month, MinDate.Day));
            Parametros.Add("FECHA_FIN", new DateTime(MaxDate.Year, MaxDate.Month, MaxDate.Day, 23, 59, 59));
            // Only stored records of the currently selected fuel type are loaded. Duplicate
            // detection therefore depends on the fuel type chosen before reading the file, and
            // changing it afterwards does not reclassify anything already shown.
            Parametros.Add("TIPO_CARBURANTE", CboTipoGasoil.EditValue);

            DtRepostajesImportados = new ConsultaVehiculoRepostaje().ConsultaGrid(Parametros,
                                                                          "FECHA",
                                                                          "ASC",
                                                                          0,
                                                                          int.MaxValue);


            //IMPORTACIÓN VOLCANO
            StreamReader SrCSVVolcano = new StreamReader(File.OpenRead(RutaArchivo));
            // The Volcano file has no header. NumLinea is incremented before each read, so the
            // error message shows the file line number starting at 1.
            int NumLinea = 0;
            try
            {
                while (!SrCSVVolcano.EndOfStream)
                {
                    NumLinea++;
                    string line = SrCSVVolcano.ReadLine();
                    string[] values = line.Split(';');


                    //Leemos los datos del repostaje
                    int CodVehiculo = Convert.ToInt32(Convert.ToDecimal(values[1]));
                    int CodConductor = Convert.ToInt32(Convert.ToDecimal(values[0]));
                    int Kilometros = Convert.ToInt32(Convert.ToDecimal(values[2]));
                    decimal Litros = Convert.ToDecimal(values[3]);
                    decimal PrecioLitro = Convert.ToDecimal(values[4]);
                    DateTime FechaRepostaje = Convert.ToDateTime(values[5]);
                    // If this field holds only a time of day, Convert.ToDateTime places it on the
                    // current date.
                    DateTime HoraRepostaje = Convert.ToDateTime(values[6]);


                    //Si el vehículo y el conductor existen, comprobamos si el repostaje ya existe
                    if (Conductores.ContainsKey(CodConductor) && Vehiculos.ContainsKey(CodVehiculo))
                    {
                        //Comprobamos si el registro ya ha sido importado
                        string Query = "COD_CONDUCTOR=" + Convert.ToString(CodConductor) +
                                       " AND COD_VEHICULO=" + Convert.ToString(CodVehiculo) +
                                       " AND KMS=" + Convert.ToString(Kilometros) +
                                       " AND LITROS=" + Convert.ToString(Litros).Replace(",", ".") +
                                       " AND FECHA='" + Convert.ToString(FechaRepostaje) + "'";

                        // Select returns every stored record in the loaded range and fuel type
                        // that meets the key.
                        DataRow[] DrRepostajesImportados = DtRepostajesImportados.Select(Query);

                        if (DrRepostajesImportados.Length == 0)
                        {
                            //No está importado
                            AddCorrectos(FechaRepostaje,
                                         HoraRepostaje,
                                         CodConductor,
                                         CodVehiculo,
                                         Kilometros,
                                         Litros,
                                         PrecioLitro);
                        }
                        else
                        {
                            //Si se ha importada
                            int idRegistro = Convert.ToInt32(DrRepostajesImportados.First()["ID_REGISTRO"]);
                            AddYaImportados(FechaRepostaje,
                                            HoraRepostaje,
                                            CodConductor,
                                            CodVehiculo,
                                            Kilometros,
                                            Litros,
                                            PrecioLitro,
                                            idRegistro);
                        }
                    }
                    else
                    {
                        //Con problemas
                        AddConProblemas(FechaRepostaje,
                                        HoraRepostaje,
                                        CodConductor,
                                        CodVehiculo,
                                        Kilometros,
                                        Litros,
                                        PrecioLitro);
                    }
                }

                SrCSVVolcano.Close();
            }
            catch (Exception ex)
            {
                // Any parse or lookup error stops the whole file, and the message names the line
                // reached. Rows classified before that line remain in the tables, and the tab
                // titles get no count.
                SrCSVVolcano.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 "Linea: " +NumLinea.ToString() + Environment.NewLine + ex.Message);

                return;
            }


            //Asignamos los dataTables a los grids
            GridCorrectos.DataSource = DtCorrectos;
            GridConProblemas.DataSource = DtConProblemas;
            GridYaImportados.DataSource = DtYaImportados;


            // The titles were reset at the start, so each count is appended once, giving a title
            // like "translated text - (12)". The count is the view's RowCount, so it follows any
            // active auto-filter.
            TabRepostajesCorrectos.Text += " - (" + gvCorrectos.RowCount.ToString() + ")";
            TabRepostajesConProblemas.Text += " - (" + gvConProblemas.RowCount.ToString() + ")";
            TabRepostaesYaImportados.Text += " - (" + gvYaImportados.RowCount.ToString() + ")";
        }

        /// <summary>
        /// Importa repostajes desde un archivo CSV en formato GK7 (con línea de cabecera).
        /// Primero, lee el archivo completo para calcular la fecha mínima y máxima de todos los repostajes contenidos.
        /// Luego, consulta la base de datos para obtener repostajes ya importados en ese rango de fechas y el tipo de carburante seleccionado.
        /// Procesa líneas del CSV dividiéndolas por punto y coma y clasifica cada repostaje validando:
        /// - Si conductor y vehículo existen en los diccionarios y si el repostaje no duplica un registro existente
        /// - Clasifica en: correctos (datos válidos, sin duplicados), con problemas (referencias inválidas) o ya importados (duplicado en DB).
        /// Actualiza los títulos de las pestañas con el contador de registros en cada categoría.
        /// </summary>
        /// <param name="RutaArchivo">Ruta completa del archivo CSV a procesar en formato GK7</param>
        private void ImportarAGridViewsGK7(string RutaArchivo)
        {
            DtCorrectos.Rows.Clear();
            DtConProblemas.Rows.Clear();
            DtYaImportados.Rows.Clear();

            TabRepostajesCorrectos.Text = Utilidades.Traducir("tRepostajesCorrectos");
            TabRepostajesConProblemas.Text = Utilidades.Traducir("tRepostajesConProblemas");
            TabRepostaesYaImportados.Text = Utilidades.Traducir("tRepostajesYaImportados");

            //Buscamos mínimas y máximas fechas del csv a importar
            DateTime MinDate = DateTime.MaxValue;
            DateTime MaxDate = DateTime.MinValue;
            StreamReader SrCSV = new StreamReader(File.OpenRead(RutaArchivo));
            try
            {
                // The first line is a header and is read and discarded before the loop.
                string line = SrCSV.ReadLine();
                while (!SrCSV.EndOfStream)
                {
                    line = SrCSV.ReadLine();
                    string[] values = line.Split(';');
                    // In GK7 the date is column 1.
                    DateTime Fecha = Convert.ToDateTime(values[1]);
                    if (Fecha < MinDate)
                        MinDate = Fecha;

                    if (Fecha > MaxDate)
                        MaxDate = Fecha;
                }

                SrCSV.Close();
            }
            catch (System.Exception ex)
            {
                SrCSV.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 Environment.NewLine + ex.Message);
                return;
            }


            //Consultamos los repostajes ya importados en el rango de fechas
            Dictionary<string, object> Parametros = new Dictionary<string, object>();
            Parametros.Add("FECHA_INI", new DateTime(MinDate.Year, MinDate.Month, MinDate.Day));
            Parametros.Add("FECHA_FIN", new DateTime(MaxDate.Year, MaxDate.Month, MaxDate.Day, 23, 59, 59));
            Parametros.Add("TIPO_CARBURANTE", CboTipoGasoil.EditValue);

            DtRepostajesImportados = new ConsultaVehiculoRepostaje().ConsultaGrid(Parametros,
                                                                          "FECHA",
                                                                          "ASC",
                                                                          0,
                                                                          int.MaxValue);


            //IMPORTACIÓN GK7
            StreamReader SrCSVVolcano = new StreamReader(File.OpenRead(RutaArchivo));
            // The header is skipped. NumLinea starts at 1 for it, so the first data line reports
            // 2, matching the file line.
            SrCSVVolcano.ReadLine();
            int NumLinea = 1;
            try
            {
                while (!SrCSVVolcano.EndOfStream)
                {
                    NumLinea++;
                    string line = SrCSVVolcano.ReadLine();
                    string[] values = line.Split(';');


                    //Leemos los datos del repostaje
                    DateTime FechaRepostaje = Convert.ToDateTime(values[1]);
                    DateTime HoraRepostaje = Convert.ToDateTime(values[2]);
                    int CodConductor = Convert.ToInt32(Convert.ToDecimal(values[3]));
                    int CodVehiculo = Convert.ToInt32(Convert.ToDecimal(values[7]));
                    decimal PrecioLitro = Convert.ToDecimal(values[9]);
                    int Kilometros = Convert.ToInt32(Convert.ToDecimal(values[13]));
                    decimal Litros = Convert.ToDecimal(values[18]);

                    //Si el vehículo y el conductor existen, comprobamos si el repostaje ya existe
                    if (Conductores.ContainsKey(CodConductor) && Vehiculos.ContainsKey(CodVehiculo))
                    {
                        //Comprobamos si el registro ya ha sido importado
                        string Query = "COD_CONDUCTOR=" + Convert.ToString(CodConductor) +
                                       " AND COD_VEHICULO=" + Convert.ToString(CodVehiculo) +
                                       " AND KMS=" + Convert.ToString(Kilometros) +
                                       " AND LITROS=" + Convert.ToString(Litros).Replace(",", ".") +
                                       " AND FECHA='" + Convert.ToString(FechaRepostaje) + "'";
                        DataRow[] DrRepostajesImportados = DtRepostajesImportados.Select(Query);

                        if (DrRepostajesImportados.Length == 0)
                        {
                            //No está importado
                            AddCorrectos(FechaRepostaje,
                                         HoraRepostaje,
                                         CodConductor,
                                         CodVehiculo,
                                         Kilometros,
                                         Litros,
                                         PrecioLitro);
                        }
                        else
                        {
                            //Si se ha importada
                            int idRegistro = Convert.ToInt32(DrRepostajesImportados.First()["ID_REGISTRO"]);
                            AddYaImportados(FechaRepostaje,
                                            HoraRepostaje,
                                            CodConductor,
                                            CodVehiculo,
                                            Kilometros,
                                            Litros,
                                            PrecioLitro,
                                            idRegistro);
                        }
                    }
                    else
                    {
                        //Con problemas
                        AddConProblemas(FechaRepostaje,
                                        HoraRepostaje,
                                        CodConductor,
                                        CodVehiculo,
                                        Kilometros,
                                        Litros,
                                        PrecioLitro);
                    }
                }

                SrCSVVolcano.Close();
            }
            catch (Exception ex)
            {
                SrCSVVolcano.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 "Linea: " + NumLinea.ToString() + Environment.NewLine + ex.Message);

                return;
            }


            //Asignamos los dataTables a los grids
            GridCorrectos.DataSource = DtCorrectos;
            GridConProblemas.DataSource = DtConProblemas;
            GridYaImportados.DataSource = DtYaImportados;


            TabRepostajesCorrectos.Text += " - (" + gvCorrectos.RowCount.ToString() + ")";
            TabRepostajesConProblemas.Text += " - (" + gvConProblemas.RowCount.ToString() + ")";
            TabRepostaesYaImportados.Text += " - (" + gvYaImportados.RowCount.ToString() + ")";
        }

        /// <summary>
        /// Importa repostajes desde un archivo CSV en formato DieselPlus (con línea de cabecera y valores entre comillas).
        /// Primero, lee el archivo completo para calcular la fecha mínima y máxima de todos los repostajes contenidos.
        /// Luego, consulta la base de datos para obtener repostajes ya importados en ese rango de fechas y el tipo de carburante seleccionado.
        /// Procesa líneas del CSV dividiéndolas por punto y coma y clasifica cada repostaje validando:
        /// - Las columnas DieselPlus con campo vehículo en posición 10, campo conductor en posición 6, KMS en posición 15, 
        ///   litros en posición 17, precio en posición 19 y fecha en posición 1.
        /// - Si conductor y vehículo existen en los diccionarios y si el repostaje no duplica un registro existente.
        /// - Clasifica en: correctos (datos válidos, sin duplicados), con problemas (referencias inválidas) o ya importados (duplicado en DB).
        /// Actualiza los títulos de las pestañas con el contador de registros en cada categoría.
        /// </summary>
        /// <param name="RutaArchivo">Ruta completa del archivo CSV a procesar en formato DieselPlus</param>
        private void ImportarAGridViewsDieselPlus(string RutaArchivo)
        {
            DtCorrectos.Rows.Clear();
            DtConProblemas.Rows.Clear();
            DtYaImportados.Rows.Clear();

            TabRepostajesCorrectos.Text = Utilidades.Traducir("tRepostajesCorrectos");
            TabRepostajesConProblemas.Text = Utilidades.Traducir("tRepostajesConProblemas");
            TabRepostaesYaImportados.Text = Utilidades.Traducir("tRepostajesYaImportados");

            //Buscamos mínimas y máximas fechas del csv a importar
            DateTime MinDate = DateTime.MaxValue;
            DateTime MaxDate = DateTime.MinValue;
            StreamReader SrCSV = new StreamReader(File.OpenRead(RutaArchivo));
            try
            {
                string line = SrCSV.ReadLine();
                while (!SrCSV.EndOfStream)
                {
                    // Double quotes are removed from the whole line before splitting, so a quoted
                    // field like "12" parses as a number. The header line was read and discarded
                    // just above.
                    line = SrCSV.ReadLine().Replace("\"", string.Empty);
                    string[] values = line.Split(';');
                    DateTime Fecha = Convert.ToDateTime(values[1]);
                    if (Fecha < MinDate)
                        MinDate = Fecha;

                    if (Fecha > MaxDate)
                        MaxDate = Fecha;
                }

                SrCSV.Close();
            }
            catch (System.Exception ex)
            {
                SrCSV.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 Environment.NewLine + ex.Message);
                return;
            }


            //Consultamos los repostajes ya importados en el rango de fechas
            Dictionary<string, object> Parametros = new Dictionary<string, object>();
            Parametros.Add("FECHA_INI", new DateTime(MinDate.Year, MinDate.Month, MinDate.Day));
            Parametros.Add("FECHA_FIN", new DateTime(MaxDate.Year, MaxDate.Month, MaxDate.Day, 23, 59, 59));
            Parametros.Add("TIPO_CARBURANTE", CboTipoGasoil.EditValue);

            DtRepostajesImportados = new ConsultaVehiculoRepostaje().ConsultaGrid(Parametros,
                                                                          "FECHA",
                                                                          "ASC",
                                                                          0,
                                                                          int.MaxValue);


            //IMPORTACIÓN DieselPlus
            StreamReader SrCSVVolcano = new StreamReader(File.OpenRead(RutaArchivo));
            // The header is skipped as in GK7, so error line numbers match the file.
            SrCSVVolcano.ReadLine();
            int NumLinea = 1;
            try
            {
                while (!SrCSVVolcano.EndOfStream)
                {
                    NumLinea++;
                    string line = SrCSVVolcano.ReadLine().Replace("\"", string.Empty);
                    string[] values = line.Split(';');


                    //Leemos los datos del repostaje
                    int CodVehiculo = Convert.ToInt32(Convert.ToDecimal(values[10]));
                    int CodConductor = Convert.ToInt32(Convert.ToDecimal(values[6]));
                    int Kilometros = Convert.ToInt32(Convert.ToDecimal(values[15]));
                    decimal Litros = Convert.ToDecimal(values[17]);
                    decimal PrecioLitro = Convert.ToDecimal(values[19]);
                    DateTime FechaRepostaje = Convert.ToDateTime(values[1]);
                    // The date is cut to the day so it can equal the day-only FECHA that bw_DoWork
                    // saves. HORA below keeps the full timestamp from the same field. Example: a
                    // field holding day D at 10:35 gives FECHA = D 00:00 and HORA = D 10:35.
                    FechaRepostaje = new DateTime(FechaRepostaje.Year, FechaRepostaje.Month, FechaRepostaje.Day);
                    DateTime HoraRepostaje = Convert.ToDateTime(values[1]);


                    //Si el vehículo y el conductor existen, comprobamos si el repostaje ya existe
                    if (Conductores.ContainsKey(CodConductor) && Vehiculos.ContainsKey(CodVehiculo))
                    {
                        //Comprobamos si el registro ya ha sido importado
                        string Query = "COD_CONDUCTOR=" + Convert.ToString(CodConductor) +
                                       " AND COD_VEHICULO=" + Convert.ToString(CodVehiculo) +
                                       " AND KMS=" + Convert.ToString(Kilometros) +
                                       " AND LITROS=" + Convert.ToString(Litros).Replace(",", ".") +
                                       " AND FECHA='" + Convert.ToString(FechaRepostaje) + "'";
                        DataRow[] DrRepostajesImportados = DtRepostajesImportados.Select(Query);

                        if (DrRepostajesImportados.Length == 0)
                        {
                            //No está importado
                            AddCorrectos(FechaRepostaje,
                                         HoraRepostaje,
                                         CodConductor,
                                         CodVehiculo,
                                         Kilometros,
                                         Litros,
                                         PrecioLitro);
                        }
                        else
                        {
                            //Si se ha importada
                            int idRegistro = Convert.ToInt32(DrRepostajesImportados.First()["ID_REGISTRO"]);
                            AddYaImportados(FechaRepostaje,
                                            HoraRepostaje,
                                            CodConductor,
                                            CodVehiculo,
                                            Kilometros,
                                            Litros,
                                            PrecioLitro,
                                            idRegistro);
                        }
                    }
                    else
                    {
                        //Con problemas
                        AddConProblemas(FechaRepostaje,
                                        HoraRepostaje,
                                        CodConductor,
                                        CodVehiculo,
                                        Kilometros,
                                        Litros,
                                        PrecioLitro);
                    }
                }

                SrCSVVolcano.Close();
            }
            catch (Exception ex)
            {
                SrCSVVolcano.Close();
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 "Linea: " + NumLinea.ToString() + Environment.NewLine + ex.Message);

                return;
            }


            //Asignamos los dataTables a los grids
            GridCorrectos.DataSource = DtCorrectos;
            GridConProblemas.DataSource = DtConProblemas;
            GridYaImportados.DataSource = DtYaImportados;


            TabRepostajesCorrectos.Text += " - (" + gvCorrectos.RowCount.ToString() + ")";
            TabRepostajesConProblemas.Text += " - (" + gvConProblemas.RowCount.ToString() + ")";
            TabRepostaesYaImportados.Text += " - (" + gvYaImportados.RowCount.ToString() + ")";
        }

        /// <summary>
        /// Importa repostajes desde un objeto JArray proveniente de la API externa de DieselPlus.
        /// Calcula los rangos de fechas min/max basándose en los parámetros de filtro.
        /// Consulta repostajes ya existentes en el sistema para el rango de fechas seleccionado y el mismo tipo de carburante.
        /// Itera sobre cada repostaje en el JArray extrayendo campos individuales JSON (vehiculo, conductor, kms, litros, precio_litro, fecha).
        /// Para cada repostaje valida la existencia de conductor y vehículo en los diccionarios:
        /// - Si existen ambos y no hay otro repostaje del mismo conductor y vehículo ese día: añade a grid correctos
        /// - Si existen ambos pero ya fue importado: añade a grid ya importados
        /// - Si alguno no existe: añade a grid con problemas
        /// Actualiza los títulos de las pestañas con el contador final de registros por resultado.
        /// Captura excepciones y muestra mensaje de error si falla el procesamiento.
        /// </summary>
        /// <param name="Repostajes">Objeto JArray que contiene los registros de repostaje a importar desde la API de DieselPlus</param>
        /// <param name="FechaMinima">Fecha desde la que se debe filtrar el listado permitido de repostajes</param>
        /// <param name="FechaMaxima">Fecha hasta la que se debe filtrar el listado permitido de repostajes</param>
        private void ImportarAGridViewsDieselPlusAPI(JArray Repostajes, DateTime FechaMinima, DateTime FechaMaxima)
        {
            DtCorrectos.Rows.Clear();
            DtConProblemas.Rows.Clear();
            DtYaImportados.Rows.Clear();

            TabRepostajesCorrectos.Text = Utilidades.Traducir("tRepostajesCorrectos");
            TabRepostajesConProblemas.Text = Utilidades.Traducir("tRepostajesConProblemas");
            TabRepostaesYaImportados.Text = Utilidades.Traducir("tRepostajesYaImportados");


            //Consultamos los repostajes ya importados en el rango de fechas
            Dictionary<string, object> Parametros = new Dictionary<string, object>();
            // The lookup range comes from the dates chosen in the API form, not from the entries
            // themselves. A stored record outside that range cannot be detected as a duplicate.
            Parametros.Add("FECHA_INI", new DateTime(FechaMinima.Year, FechaMinima.Month, FechaMinima.Day));
            Parametros.Add("FECHA_FIN", new DateTime(FechaMaxima.Year, FechaMaxima.Month, FechaMaxima.Day, 23, 59, 59));
            Parametros.Add("TIPO_CARBURANTE", CboTipoGasoil.EditValue);

            DtRepostajesImportados = new ConsultaVehiculoRepostaje().ConsultaGrid(Parametros,
                                                                          "FECHA",
                                                                          "ASC",
                                                                          0,
                                                                          int.MaxValue);


            //IMPORTACIÓN DIESEL PLUS
            int NumLinea = 0;
            try
            {
                // Every array element must be a JObject; any other token type makes the cast throw
                // and stops the import at that position.
                foreach (JObject RepostajeJson in Repostajes)
                {
                    // Here NumLinea counts array elements from 1, not file lines.
                    NumLinea++;

                    //Leemos los datos del repostaje
                    int CodVehiculo = Convert.ToInt32(RepostajeJson.GetValue("vehiculo"));
                    int CodConductor = Convert.ToInt32(RepostajeJson.GetValue("conductor"));
                    // Km stay decimal here, while the file layouts convert them to int.
                    // AddCorrectos takes decimal either way.
                    decimal Kilometros = Convert.ToDecimal(RepostajeJson.GetValue("kms"));
                    decimal Litros = Convert.ToDecimal(RepostajeJson.GetValue("litros"));
                    decimal PrecioLitro = Convert.ToDecimal(RepostajeJson.GetValue("precio_litro"));
                    DateTime FechaRepostaje = Convert.ToDateTime(RepostajeJson.GetValue("fecha"));
                    FechaRepostaje = new DateTime(FechaRepostaje.Year, FechaRepostaje.Month, FechaRepostaje.Day);
                    DateTime HoraRepostaje = Convert.ToDateTime(RepostajeJson.GetValue("fecha"));


                    //Si el vehículo y el conductor existen, comprobamos si el repostaje ya existe
                    if (Conductores.ContainsKey(CodConductor) && Vehiculos.ContainsKey(CodVehiculo))
                    {
                        //Comprobamos si el registro ya ha sido importado
                        string Query = "COD_CONDUCTOR=" + Convert.ToString(CodConductor) +
                                       " AND COD_VEHICULO=" + Convert.ToString(CodVehiculo) +
                                       " AND FECHA='" + Convert.ToString(FechaRepostaje) + "'";

                        DataRow[] DrRepostajesImportados = DtRepostajesImportados.Select(Query);

                        if (DrRepostajesImportados.Length == 0)
                        {
                            //No está importado
                            AddCorrectos(FechaRepostaje,
                                         HoraRepostaje,
                                         CodConductor,
                                         CodVehiculo,
                                         Kilometros,
                                         Litros,
                                         PrecioLitro);
                        }
                        else
                        {
                            //Si se ha importada
                            int idRegistro = Convert.ToInt32(DrRepostajesImportados.First()["ID_REGISTRO"]);
                            AddYaImportados(FechaRepostaje,
                                            HoraRepostaje,
                                            CodConductor,
                                            CodVehiculo,
                                            Kilometros,
                                            Litros,
                                            PrecioLitro,
                                            idRegistro);
                        }
                    }
                    else
                    {
                        //Con problemas
                        AddConProblemas(FechaRepostaje,
                                        HoraRepostaje,
                                        CodConductor,
                                        CodVehiculo,
                                        Kilometros,
                                        Litros,
                                        PrecioLitro);
                    }
                }
            }
            catch (Exception ex)
            {
                // There is no stream to close in this path; rows added before the failing element
                // stay in the tables.
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 "Linea: " + NumLinea.ToString() + Environment.NewLine + ex.Message);
                return;
            }


            //Asignamos los dataTables a los grids
            GridCorrectos.DataSource = DtCorrectos;
            GridConProblemas.DataSource = DtConProblemas;
            GridYaImportados.DataSource = DtYaImportados;


            TabRepostajesCorrectos.Text += " - (" + gvCorrectos.RowCount.ToString() + ")";
            TabRepostajesConProblemas.Text += " - (" + gvConProblemas.RowCount.ToString() + ")";
            TabRepostaesYaImportados.Text += " - (" + gvYaImportados.RowCount.ToString() + ")";
        }

        /// <summary>
        /// Añade un repostaje a la lista de correctos con todos los datos validados.
        /// Obtiene los nombres de conductor y matrícula de vehículo de los diccionarios en memoria y crea una nueva fila con todos los parámetros.
        /// La fila se añade a DtCorrectos para posterior visualización en gvCorrectos.
        /// </summary>
        /// <param name="Fecha">Fecha del repostaje</param>
        /// <param name="Hora">Hora del repostaje</param>
        /// <param name="CodConductor">Código del conductor que realizó el repostaje</param>
        /// <param name="CodVehiculo">Código del vehículo al que se repostó</param>
        /// <param name="Kms">Kilómetros del vehículo en el momento del repostaje</param>
        /// <param name="Litros">Cantidad de litros de gasoil repostados</param>
        /// <param name="PrecioLitro">Precio por litro de gasoil</param>
        private void AddCorrectos(DateTime Fecha,
                                  DateTime Hora,
                                  int CodConductor,
                                  int CodVehiculo,
                                  decimal Kms,
                                  decimal Litros,
                                  decimal PrecioLitro)
        {
            // Callers pass only codes already found in both dictionaries; the indexers below throw
            // KeyNotFoundException otherwise.
            DataRow NewRow = DtCorrectos.NewRow();
            NewRow["FECHA"] = Fecha;
            NewRow["HORA"] = Hora;
            NewRow["COD_CONDUCTOR"] = CodConductor;
            NewRow["CONDUCTOR"] = Conductores[CodConductor];
            NewRow["COD_VEHICULO"] = CodVehiculo;
            NewRow["MATRICULA"] = Vehiculos[CodVehiculo];
            NewRow["KMS"] = Kms;
            NewRow["LITROS"] = Litros;
            NewRow["PRECIO_LITRO"] = PrecioLitro;
            DtCorrectos.Rows.Add(NewRow);
        }

        /// <summary>
        /// Añade un repostaje a la lista con problemas debido a referencias inválidas.
        /// Valida la existencia de conductor y vehículo; si alguno no existe, utiles strings vacíos como nombres.
        /// Crea una fila con los datos disponibles y la añade a DtConProblemas para posterior revisión.
        /// </summary>
        /// <param name="Fecha">Fecha del repostaje</param>
        /// <param name="Hora">Hora del repostaje</param>
        /// <param name="CodConductor">Código del conductor que realizó el repostaje</param>
        /// <param name="CodVehiculo">Código del vehículo al que se repostó</param>
        /// <param name="Kms">Kilómetros del vehículo en el momento del repostaje</param>
        /// <param name="Litros">Cantidad de litros de gasoil repostados</param>
        /// <param name="PrecioLitro">Precio por litro de gasoil</param>
        private void AddConProblemas(DateTime Fecha,
                                     DateTime Hora,
                                     int CodConductor,
                                     int CodVehiculo,
                                     decimal Kms,
                                     decimal Litros,
                                     decimal PrecioLitro)
        {
            // Codes not in the dictionaries are shown with an empty name or plate. The code itself
            // is kept so the user can see which one is unknown.
            string NombreConductor = string.Empty;
            string MatriculaVehiculo = string.Empty;
            if (Conductores.ContainsKey(CodConductor))
                NombreConductor = Conductores[CodConductor];

            if (Vehiculos.ContainsKey(CodVehiculo))
                MatriculaVehiculo = Vehiculos[CodVehiculo];

            DataRow NewRow = DtConProblemas.NewRow();
            NewRow["FECHA"] = Fecha;
            NewRow["HORA"] = Hora;
            NewRow["COD_CONDUCTOR"] = CodConductor;
            NewRow["CONDUCTOR"] = NombreConductor;
            NewRow["COD_VEHICULO"] = CodVehiculo;
            NewRow["MATRICULA"] = MatriculaVehiculo;
            NewRow["KMS"] = Kms;
            NewRow["LITROS"] = Litros;
            NewRow["PRECIO_LITRO"] = PrecioLitro;
            DtConProblemas.Rows.Add(NewRow);
        }

        /// <summary>
        /// Añade un repostaje a la lista de ya importados cuando se detecta un duplicado en base de datos.
        /// Utiliza el ID_REGISTRO del registro existente en BD para permitir navegación al registro original mediante botón en grid.
        /// Añade todos los datos del repostaje a DtYaImportados para visualización en gvYaImportados con capacidad de reimportación selectiva.
        /// </summary>
        /// <param name="Fecha">Fecha del repostaje</param>
        /// <param name="Hora">Hora del repostaje</param>
        /// <param name="CodConductor">Código del conductor que realizó el repostaje</param>
        /// <param name="CodVehiculo">Código del vehículo al que se repostó</param>
        /// <param name="Kms">Kilómetros del vehículo en el momento del repostaje</param>
        /// <param name="Litros">Cantidad de litros de gasoil repostados</param>
        /// <param name="PrecioLitro">Precio por litro de gasoil</param>
        /// <param name="idRegistro">Identificador único del registro existente en base de datos</param>
        private void AddYaImportados(DateTime Fecha,
                                     DateTime Hora,
                                     int CodConductor,
                                     int CodVehiculo,
                                     decimal Kms,
                                     decimal Litros,
                                     decimal PrecioLitro,
                                     int idRegistro)
        {
            DataRow NewRow = DtYaImportados.NewRow();
            NewRow["ID_REGISTRO"] = idRegistro;
            // Rows start unticked, so nothing is saved again unless the user ticks it.
            NewRow["SELECCIONADO"] = 0;
            NewRow["FECHA"] = Fecha;
            NewRow["HORA"] = Hora;
            NewRow["COD_CONDUCTOR"] = CodConductor;
            // As in AddCorrectos, both codes must be in the dictionaries or the indexers throw.
            NewRow["CONDUCTOR"] = Conductores[CodConductor];
            NewRow["COD_VEHICULO"] = CodVehiculo;
            NewRow["MATRICULA"] = Vehiculos[CodVehiculo];
            NewRow["KMS"] = Kms;
            NewRow["LITROS"] = Litros;
            NewRow["PRECIO_LITRO"] = PrecioLitro;
            DtYaImportados.Rows.Add(NewRow);
        }

        /// <summary>
        /// Valida los datos de entrada y solicita confirmación antes de proceder con la importación de repostajes correctos.
        /// Si no hay repostajes correctos no hace nada. Valida los campos obligatorios (Depósito y Formato de Archivo)
        /// y muestra un mensaje de error si no se ha indicado el tipo de carburante.
        /// Presenta ventana de confirmación indicando la cantidad total de repostajes que se importarán.
        /// Si se confirma, crea un BackgroundWorker que procesa cada repostaje en secuencia, reportando progreso
        /// incremental para actualizar la barra de progreso en UI.
        /// </summary>
        private void Aceptar()
        {
            // RowCount is the view's count, so with the auto-filter row active only visible rows
            // count. With nothing to save, the method returns without any message.
            if (gvCorrectos.RowCount == 0)
            {
                //No hay repostajes correctos que importar
                return;
            }

            //Primero validamos el formulario
            List<string> RequeridsElements = new List<string>();
            RequeridsElements.Add(CboDeposito.Name.ToString());
            RequeridsElements.Add(CmbFormatoArchivo.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, RequeridsElements.ToArray()))
                return;

            // The fuel type is checked by its Text here because it is not in the ValidarForm list
            // above.
            if (CboTipoGasoil.Text == string.Empty)
            {
                //Es obligatorio indicar el tipo de carburante
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MSeNecesitaUnTipoCarburante",
                                                 UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (UserControls.Uc_MessageBox.Confirm("tAtencion",
                                                        "MSeguroQueDeseaImportarRepostajes",
                                                        Utilidades.Traducir("tRepostajes") + ": " + gvCorrectos.RowCount.ToString()))
            {
                // The worker is not kept in a field. Its completion handler closes the form.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Ejecuta en segundo plano la importación de cada repostaje correcto de gvCorrectos.
        /// Obtiene el BackgroundWorker del sender y itera sobre todas las filas de gvCorrectos realizando por cada una:
        /// - Calcula el porcentaje de progreso y lo reporta mediante ReportProgress para actualizar la barra en UI.
        /// - Lee valores de la fila actual: código vehículo, código conductor, depósito (del combo), fecha, hora, kilómetros, litros y precio litro.
        /// - Crea una instancia de VehiculoRepostaje con todos los datos extraídos.
        /// - Calcula el importe multiplicando litros por precio litro.
        /// - Utiliza el tipo de carburante seleccionado en el combo para el repostaje.
        /// - Establece el tipo de repostaje como 'I' (Interno).
        /// - Ejecuta el Insert del repostaje en base de datos.
        /// Al finalizar todos los repostajes, el evento RunWorkerCompleted mostrará la ventana de información indicando que la importación terminó.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Rows are read by view row handle 0..RowCount-1, which follows the grid's current
            // sort and filter. Rows hidden by the auto-filter row are not saved, and the
            // confirmation count in Aceptar uses the same RowCount.
            BackgroundWorker worker = sender as BackgroundWorker;

            //Importamos los correctos
            int currentPercent = 0;
            for (int r = 0; r < gvCorrectos.RowCount; r++)
            {
                currentPercent++;
                // The integer percentage is reported before the insert. For 3 rows it goes 33, 66,
                // 100, so 100 is shown while the last row is still being inserted.
                int percentComplete = currentPercent * 100 / gvCorrectos.RowCount;
                worker.ReportProgress(percentComplete);


                //Datos del repostaje:
                int CodVehiculo = Convert.ToInt32(gvCorrectos.GetRowCellValue(r, "COD_VEHICULO"));
                int CodConductor = Convert.ToInt32(gvCorrectos.GetRowCellValue(r, "COD_CONDUCTOR"));
                // The deposit and fuel type are read from the combos for every row; all rows of
                // one run get the same values, taken at save time rather than at read time.
                int iCodDepositoGasoil = Convert.ToInt32(CboDeposito.EditValue);
                DateTime Fecha = Convert.ToDateTime(gvCorrectos.GetRowCellValue(r, "FECHA"));
                Fecha = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day);
                DateTime Hora = Convert.ToDateTime(gvCorrectos.GetRowCellValue(r, "HORA"));
                // KMS is a string column, so its text is parsed back here with the current
                // culture.
                int Kilometros = Convert.ToInt32(gvCorrectos.GetRowCellValue(r, "KMS"));
                decimal Litros = Convert.ToDecimal(gvCorrectos.GetRowCellValue(r, "LITROS"));
                // The amount is price times litres in decimal with no rounding; the scales add up,
                // so 1.459 × 40.00 = 58.36000.
                decimal Importe = Convert.ToDecimal(gvCorrectos.GetRowCellValue(r, "PRECIO_LITRO")) * Litros;

                VehiculoRepostaje ImportRepostaje = new VehiculoRepostaje();
                ImportRepostaje.COD_VEHICULO = CodVehiculo;
                ImportRepostaje.COD_CONDUCTOR = CodConductor;
                ImportRepostaje.TIPO_REPOSTAJE = "I";
                ImportRepostaje.TIPO_CARBURANTE = Convert.ToString(CboTipoGasoil.EditValue);
                ImportRepostaje.COD_DEPOSITO_GASOIL = iCodDepositoGasoil;
                ImportRepostaje.FECHA = Fecha;
                ImportRepostaje.HORA = Hora;
                ImportRepostaje.KMS = Kilometros;
                ImportRepostaje.LITROS = Litros;
                ImportRepostaje.IMPORTE = Importe;
                // Each Insert stands alone. If one throws, the loop stops and the rows already
                // inserted stay saved.
                ImportRepostaje.Insert();
            }
        }
        
        /// <summary>
        /// Maneja la finalización del BackgroundWorker cuando la importación ha terminado.
        /// Oculta los labels y la progress bar, muestra mensaje de información confirmando que la importación finalizó
        /// y cierra el formulario automáticamente.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread once the loop ends, whether it finished or stopped, and
            // always ends by closing the form.
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;

            if (e.Error != null)
            {
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 Environment.NewLine + e.Error.Message);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tInformacion",
                                                 "MImportacionDeRepostajesFinalizada",
                                                 UserControls.Uc_MessageBox.Tipo.Info);
            }

            // Closing here means one import run per opening of the form.
            this.Close();
        }

        /// <summary>
        /// Maneja los eventos de cambio de progreso del BackgroundWorker para actualizar visualmente el progreso de la importación.
        /// Muestra la progress bar y el label de progreso, actualiza el porcentaje en la barra de progreso y refleja el valor en el texto del label.
        /// Permite que la interfaz se mantenga responsiva durante la importación de repostajes de forma asincrónica.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the UI thread, so the controls can be updated here.
            ProgressBar.Visible = true;
            LblProgressBar.Visible = true;
            ProgressBar.EditValue = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Abre el formulario de edición del repostaje ya importado cuando el usuario pulsa el botón en el grid de repostajes ya importados.
        /// Obtiene las filas seleccionadas del gvYaImportados y valida que haya exactamente una fila seleccionada y que no sea la fila del filtro automático (-2147483646).
        /// Extrae los datos necesarios: código de vehículo, ID del registro en BD e IDROW para localización posterior.
        /// Crea una instancia del formulario Frm_VehiculoRepostaje con los parámetros de vehículo e ID de registro y lo muestra.
        /// Después de cerrar el formulario, invoca PosicionaRegistroYaImportado para enfocar el registro en el grid.
        /// </summary>
        private void AbrirRepostajeYaImportado()
        {
            //Buscamos la fila seleccionada
            int[] selectedIndex = gvYaImportados.GetSelectedRows();

            //Comprobamos si se ha seleccionado algún registro
            if (selectedIndex.Length != 1)
                return;

            //Comprobamos si se ha seleccionado la fila del filtro automático
            if (selectedIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            //Rescatamos los parámetros
            int CodVehiculo = Convert.ToInt32(gvYaImportados.GetRowCellValue(selectedIndex[0], "COD_VEHICULO"));
            // This is the stored record found as a duplicate; the edit form opens that record for
            // that vehicle.
            int idRegistro = Convert.ToInt32(gvYaImportados.GetRowCellValue(selectedIndex[0], "ID_REGISTRO"));
            string IDROW = (string)gvYaImportados.GetRowCellValue(selectedIndex[0], "IDROW");

            Frm_VehiculoRepostaje lFrmRepostaje = new Frm_VehiculoRepostaje(CodVehiculo, idRegistro);
            // The edit form is modal, and this grid is not reloaded afterwards, so edits made
            // there do not change this row.
            lFrmRepostaje.ShowDialog();

            PosicionaRegistroYaImportado(IDROW);
        }

        /// <summary>
        /// Busca el IDROW de un registro en gvYaImportados, si lo encuentra se sitúa sobre el mismo row handle y
        /// hace focus al grid.
        /// Si no lo encuentra no hace nada.
        /// </summary>
        /// <param name="IDROW">Identificador de la fila a localizar</param>
        private void PosicionaRegistroYaImportado(string IDROW)
        {
            // LocateByValue returns int.MinValue, the invalid row handle, when no row holds the
            // value.
            int locationIndex = gvYaImportados.LocateByValue("IDROW", IDROW);
            if (locationIndex != int.MinValue)
            {
                gvYaImportados.FocusedRowHandle = locationIndex;
                gvYaImportados.Focus();
            }
        }

        /// <summary>
        /// Evento Click del botón que vuelve a importar los repostajes seleccionados en el grid de repostajes ya importados.
        /// Filtra de los datos del grid solo aquellas filas con SELECCIONADO = 1 y valida que hay al menos una seleccionada; si no, muestra mensaje de error.
        /// Reinicia la barra de progreso y crea un BackgroundWorker que ejecuta bwVolverAImportar_DoWork para procesar cada repostaje seleccionado en segundo plano,
        /// con reportes de progreso incrementales para actualizar la barra en la interfaz y mensaje de información al finalizar.
        /// </summary>
        private void BtVolverAImportarSeleccionados_Click(object sender, EventArgs e)
        {
            try
            {
                //Filtro de la tabla DtYaImportados para los registros seleccionados
                DataRow[] DrSeleccionados = ((DataView)gvYaImportados.DataSource).ToTable().Select("SELECCIONADO = 1");
                if (DrSeleccionados.Length == 0)
                {
                    UserControls.Uc_MessageBox.AlertMensajeNoTag("tAtencion",
                                                                 Utilidades.Traducir("MSeleccioneAlMenosUnRegistro"),
                                                                 UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                //Inicializamos las propiedades del progressBar
                LblProgressBar.Text = string.Empty;
                // The bar starts from 0 so a previous run's value is not left showing.
                LblProgressBar.Visible = true;
                ProgressBar.EditValue = 0;
                ProgressBar.Visible = true;

                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bwVolverAImportar_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bwVolverAImportar_ProgressChanged);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwVolverAImportar_RunWorkerCompleted);
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                UserControls.Uc_MessageBox.AlertMensajeNoTag("tAtencion",
                                                             ex.Message,
                                                             UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Maneja la finalización del BackgroundWorker que importa registros previamente existentes pero seleccionados nuevamente por el usuario.
        /// Oculta la progress bar y el label de progreso, muestra mensaje de información confirmando que la importación finalizó
        /// y cierra el formulario automáticamente.
        /// </summary>
        private void bwVolverAImportar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // This ends the same way as bw_RunWorkerCompleted, closing the form after the message.
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;
            
            if (e.Error != null)
            {
                UserControls.Uc_MessageBox.Alert("tError",
                                                 "MErrorAlImportarLosRepostajes",
                                                 UserControls.Uc_MessageBox.Tipo.Error,
                                                 Environment.NewLine + e.Error.Message);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tInformacion",
                                                 "MImportacionDeRepostajesFinalizada",
                                                 UserControls.Uc_MessageBox.Tipo.Info);
            }

            this.Close();
        }

        /// <summary>
        /// Maneja los eventos de cambio de progreso del BackgroundWorker que importa registros previamente existentes.
        /// Muestra la progress bar y el label de progreso, actualiza el porcentaje en la barra de progreso y refleja el valor en el texto del label.
        /// Permite que la interfaz se mantenga responsiva durante la importación de repostajes seleccionados de forma asincrónica.
        /// </summary>
        private void bwVolverAImportar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Visible = true;
            LblProgressBar.Visible = true;
            ProgressBar.EditValue = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Ejecuta en segundo plano la importación de repostajes previamente marcados para reimportación.
        /// Obtiene el BackgroundWorker del sender e itera sobre cada registro seleccionado del grid de ya importados realizando por cada uno:
        /// - Calcula el porcentaje actual y lo reporta mediante ReportProgress para actualizar la barra en la UI.
        /// - Lee valores de cada fila seleccionada: código vehículo, código conductor, depósito (del combo), fecha, hora, kilómetros, litros y precio litro.
        /// - Crea una instancia de VehiculoRepostaje con los datos extraídos de la fila.
        /// - Calcula el importe multiplicando litros por precio litro.
        /// - Utiliza el tipo de carburante seleccionado en el combo para el repostaje.
        /// - Establece el tipo de repostaje como 'I' (Interno).
        /// - Ejecuta el Insert del repostaje en base de datos.
        /// Al completarse todos los repostajes, el evento RunWorkerCompleted mostrará la ventana de información indicando que la importación terminó.
        /// </summary>
        private void bwVolverAImportar_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            //Importamos los seleccionados
            DataRow[] DrSeleccionados = ((DataView)gvYaImportados.DataSource).ToTable().Select("SELECCIONADO = 1");
            int currentPercent = 0;
            foreach (DataRow DrSeleccionado in DrSeleccionados)
            {
                currentPercent++;
                // This is the same integer percentage as in bw_DoWork; for 4 ticked rows it goes
                // 25, 50, 75, 100.
                int percentComplete = currentPercent * 100 / DrSeleccionados.Length;
                worker.ReportProgress(percentComplete);


                //Datos del repostaje:
                int CodVehiculo = Convert.ToInt32(DrSeleccionado["COD_VEHICULO"]);
                int CodConductor = Convert.ToInt32(DrSeleccionado["COD_CONDUCTOR"]);
                int iCodDepositoGasoil = Convert.ToInt32(CboDeposito.EditValue);
                // Unlike bw_DoWork, FECHA is passed exactly as it sits in the row, without cutting
                // it to the day.
                DateTime Fecha = Convert.ToDateTime(DrSeleccionado["FECHA"]);
                DateTime Hora = Convert.ToDateTime(DrSeleccionado["HORA"]);
                int Kilometros = Convert.ToInt32(DrSeleccionado["KMS"]);
                decimal Litros = Convert.ToDecimal(DrSeleccionado["LITROS"]);
                decimal Importe = Convert.ToDecimal(DrSeleccionado["PRECIO_LITRO"]) * Litros;

                VehiculoRepostaje ImportRepostaje = new VehiculoRepostaje();
                ImportRepostaje.COD_VEHICULO = CodVehiculo;
                ImportRepostaje.COD_CONDUCTOR = CodConductor;
                ImportRepostaje.TIPO_REPOSTAJE = "I";
                ImportRepostaje.TIPO_CARBURANTE = Convert.ToString(CboTipoGasoil.EditValue);
                ImportRepostaje.COD_DEPOSITO_GASOIL = iCodDepositoGasoil;
                ImportRepostaje.FECHA = Fecha;
                ImportRepostaje.HORA = Hora;
                ImportRepostaje.KMS = Kilometros;
                ImportRepostaje.LITROS = Litros;
                ImportRepostaje.IMPORTE = Importe;
                // This always inserts a new record; the ID_REGISTRO of the matched stored record
                // is not used, so that record stays alongside the new one.
                ImportRepostaje.Insert();
            }
        }
    }
}
