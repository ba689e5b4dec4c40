/*
 * Imports discretionary transport services from an XML or Excel file into an in-memory list of
 * ServicioXML objects, which the form then shows one at a time. BtImportar_Click clears that list
 * and routes to ImportarXML or ImportarExcel. Each of those picks a file, stores its path in
 * TxtRutaArchivoXML and disables that box and the import button before reading. LeerXML turns each
 * BOOKING element into a ServicioXML and links it to any matching stored service. It then sets
 * ServicioActual to 0, shows the first entry and runs ComprobarQueLosVehiculosExisten.
 * AccesoModulo55Sierra is read once when the form is built, and it controls both the reading of
 * vehicle and driver ids and that check.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

using CsvHelper.Configuration;

using WIA;
using CsvHelper;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
  public partial class Frm_Importacion_Volcano : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Created and wired in the constructor with progress reporting and cancellation enabled.
    /// </summary>
    private BackgroundWorker bw;
    private SqlTransaction trans;
    private bool Error;
    private DevExpress.XtraEditors.SimpleButton BtImportar;
    private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl25;
    private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
    private Uc_TextBox TxtDesCliente;
    private Uc_TextBox TxtCodCliente;
    private DevExpress.XtraEditors.SimpleButton BtNuevoCliente;
    public Uc_TextBox TxtDescripcion;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    public Uc_TextBox TxtReferencia;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
    private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
    private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
    public Uc_TextBox TxtNumPlazas;
    private DevExpress.XtraEditors.LabelControl LblNumPlazas;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    public DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    public DevExpress.XtraEditors.DateEdit TxtFechaSalida;
    public Uc_TextBox TxtGrupo;
    private DevExpress.XtraEditors.LabelControl LblGrupo;
    public Uc_TextBox TxtVuelo;
    private DevExpress.XtraEditors.LabelControl LblVuelo;
    public Uc_TextBox TxtResponsable;
    private DevExpress.XtraEditors.LabelControl LblResponsable;
    public Uc_TextBox TxtPoblacionLlegada;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    public Uc_TextBox TxtPoblacionSalida;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.MemoEdit TxtLugarLlegada;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.MemoEdit TxtLugarSalida;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.MemoEdit TxtAnotaciones;
    private DevExpress.XtraEditors.LabelControl LblAnotaciones;
    private DevExpress.XtraEditors.MemoEdit TxtItinerario;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.SimpleButton BtAceptar;
    private DevExpress.XtraEditors.SimpleButton BtAnterior;
    private DevExpress.XtraEditors.SimpleButton BtSiguiente;
    private DevExpress.XtraEditors.LabelControl LbCountXML;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    public Uc_TextBox TxtNif;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    public Uc_TextBox TxtNombre;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    public Uc_TextBox TxtDireccion;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    public Uc_TextBox TxtCodPostal;
    public Uc_TextBox TxtCiudad;
    public Uc_TextBox TxtTelefono;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    public Uc_TextBox TxtMovil;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    public Uc_TextBox TxtEmail;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    public Uc_TextBox TxtFax;
    private DevExpress.XtraEditors.LabelControl labelControl23;
    private DevExpress.XtraEditors.CheckEdit ChkXML;
    private DevExpress.XtraEditors.CheckEdit ChkXLS;
    private DevExpress.XtraEditors.CheckEdit ChkImportar;
    private System.Windows.Forms.Panel PnlServicioDuplicado;
    private DevExpress.XtraEditors.LabelControl LbVerServicio;
    private DevExpress.XtraEditors.LabelControl labelControl29;
    private DevExpress.XtraEditors.LabelControl labelControl28;
    private System.Windows.Forms.ProgressBar ProgressBar;
    private DevExpress.XtraEditors.LabelControl labelControl31;
    private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
    private Uc_TextBox TxtDesTipoServicio;
    private Uc_TextBox TxtCodTipoServicio;
    private DevExpress.XtraEditors.CheckEdit ChkCopiarCodCliente;
    private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
    private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
    private DevExpress.Utils.ImageCollection ImgListTotal;
    private DevExpress.XtraEditors.SimpleButton BtVerPlantilla;
    private DevExpress.XtraEditors.CheckEdit ChkExcelResumido;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    private DevExpress.XtraEditors.PictureEdit pictureEdit3;
    private DevExpress.XtraEditors.PictureEdit pictureEdit4;
    /// <summary>
    /// Results of the current import: it is cleared at the start of each import and again when XML
    /// parsing fails, so results never pile up across files.
    /// </summary>
    private List<ServicioXML> ListServicios = new List<ServicioXML>();
    /// <summary>
    /// Index into ListServicios of the service on screen; -1 means no service is loaded, and
    /// LeerXML sets it to 0 after a successful read.
    /// </summary>
    private int ServicioActual = -1;
    private string ServicioTipoNoExistente = string.Empty;
    /// <summary>
    /// Set once in the constructor from the company's module access; because it is cached, a change
    /// in access is not seen until the form is created again.
    /// </summary>
    private bool AccesoModulo55Sierra = false;
    private IContainer components = null;

    /// <summary>
    /// Builds the controls, applies language, focus style and input masks, and passes every client
    /// and service detail box to BloquearTxt. It also attaches the worker's three event handlers
    /// and caches the SIERRA_VEHICULOS module access for Globals.ID_COMPANY.
    /// </summary>
    public Frm_Importacion_Volcano()
    {
      InitializeComponent();

      Utilidades.AplicarIdiomaFormulario(this);

      Utilidades.EstiloFocus(this);

      Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
      Utilidades.AplicarMascaraFecha(TxtFechaSalida);

      Utilidades.AplicarMascaraHora(TxtHoraLlegada);
      Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
      Utilidades.AplicarMascaraHora(TxtHoraSalida);

      Utilidades.AplicarMascaraNumerico(TxtNumPlazas, 20);

      Utilidades.BloquearTxt(TxtDesTipoServicio); 
      Utilidades.BloquearTxt(TxtNif);
      Utilidades.BloquearTxt(TxtNombre);
      Utilidades.BloquearTxt(TxtCodPostal);
      Utilidades.BloquearTxt(TxtCiudad);
      Utilidades.BloquearTxt(TxtDireccion);
      Utilidades.BloquearTxt(TxtTelefono);
      Utilidades.BloquearTxt(TxtMovil);
      Utilidades.BloquearTxt(TxtFax);
      Utilidades.BloquearTxt(TxtEmail);
      Utilidades.BloquearTxt(TxtDesCliente);
      Utilidades.BloquearTxt(TxtDescripcion);
      Utilidades.BloquearTxt(TxtReferencia);
      Utilidades.BloquearTxt(TxtHoraPresentacion);
      Utilidades.BloquearTxt(TxtFechaSalida);
      Utilidades.BloquearTxt(TxtFechaLlegada);
      Utilidades.BloquearTxt(TxtHoraSalida);
      Utilidades.BloquearTxt(TxtHoraLlegada);
      Utilidades.BloquearTxt(TxtNumPlazas);
      Utilidades.BloquearTxt(TxtItinerario);
      Utilidades.BloquearTxt(TxtLugarSalida);
      Utilidades.BloquearTxt(TxtPoblacionSalida);
      Utilidades.BloquearTxt(TxtLugarLlegada);
      Utilidades.BloquearTxt(TxtPoblacionLlegada);
      Utilidades.BloquearTxt(TxtGrupo);
      Utilidades.BloquearTxt(TxtVuelo);
      Utilidades.BloquearTxt(TxtResponsable);
      Utilidades.BloquearTxt(TxtAnotaciones);

      // Only the worker's flags and handlers are set here; nothing in this constructor starts it.
      this.bw = new BackgroundWorker();
      this.bw.WorkerReportsProgress = true;
      this.bw.WorkerSupportsCancellation = true;

      this.bw.DoWork += new DoWorkEventHandler(bw_DoWork);
      this.bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
      this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

      // Must be set before any import, because LeerXML and ComprobarQueLosVehiculosExisten branch
      // on it.
      this.AccesoModulo55Sierra = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SIERRA_VEHICULOS, Globals.ID_COMPANY);

      // ChkCopiarCodCliente becomes visible only when SoyMaquinaDesarrollo returns true.
      if (Utilidades.SoyMaquinaDesarrollo()) ChkCopiarCodCliente.Visible = true;
    }

    #region Eventos

    /// <summary>
    /// Entry point for an import: it validates when needed, empties the list, runs the chosen
    /// reader, then enables ChkImportar and closes the waiting form.
    /// </summary>
    private void BtImportar_Click(object sender, EventArgs e)
    {
      // In summarised Excel mode the service type code must pass ValidarForm before a file is even
      // chosen; if it fails, the method returns and the previous list is left untouched.
      if (ChkExcelResumido.Checked)
      {
        List<string> Names = new List<string>();
        Names.Add(Convert.ToString(TxtCodTipoServicio.Name));

        if (!ValidarFormularios.ValidarForm(this, Names.ToArray())) return;
      }

      // Cleared before the dialog opens, so cancelling the dialog still leaves an empty list.
      ListServicios.Clear();

      // ChkXML selects XML; in every other case the Excel path runs, and the check boxes inside
      // ImportarExcel then choose which reader is used.
      if (ChkXML.Checked)
        ImportarXML();
      else
        ImportarExcel();

      // Runs whether or not a file was read, including after a cancelled dialog.
      ChkImportar.Enabled = true;

      // LeerXML already closes the waiting form on both of its paths; this call also covers the
      // cases where no reader opened it.
      Utilidades.CerrarWaitingForm();
    }

    /// <summary>
    /// Opens a file dialog limited to .xml files; on cancel, nothing on the form changes.
    /// </summary>
    private void ImportarXML()
    {
      OpenFileDialog theDialog = new OpenFileDialog();
      theDialog.Filter = "(*.xml, *.XML)|*.xml;*.XML";
      theDialog.FilterIndex = 1;

      System.Windows.Forms.DialogResult result = theDialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        // The path box and import button are disabled before parsing, so a second import cannot
        // start while this one runs.
        TxtRutaArchivoXML.Enabled = false;
        BtImportar.Enabled = false;
        TxtRutaArchivoXML.Text = theDialog.FileName;

        LeerXML();
      }
    }

    /// <summary>
    /// Same flow as ImportarXML, but for .xls and .xlsx files.
    /// </summary>
    private void ImportarExcel()
    {
      OpenFileDialog theDialog = new OpenFileDialog();
      theDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
      theDialog.FilterIndex = 1;

      System.Windows.Forms.DialogResult result = theDialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        TxtRutaArchivoXML.Enabled = false;
        BtImportar.Enabled = false;
        TxtRutaArchivoXML.Text = theDialog.FileName;

        // ChkXLS takes priority over ChkExcelResumido; if neither is checked, no reader runs, even
        // though the path has been stored and the controls disabled.
        if (ChkXLS.Checked) LeerExcel(); else if (ChkExcelResumido.Checked) LeerExcelResumido();
      }
    }

    /// <summary>
    /// Parses the selected file synchronously behind the waiting form. Any exception during
    /// loading, conversion or the duplicate lookup throws away the whole import, not just the
    /// failing booking.
    /// </summary>
    private void LeerXML()
    {
      Utilidades.MostrarWaitingForm();

      try
      {
        ConsultaServicioDiscrecional consSD = new ConsultaServicioDiscrecional();

        string NIF = string.Empty;
        string NOMBRE = string.Empty;
        string DIRECCION = string.Empty;
        string COD_POSTAL = string.Empty;
        string CIUDAD = string.Empty;
        string TELEFONO = string.Empty;
        string MOVIL = string.Empty;
        string FAX = string.Empty;
        string EMAIL = string.Empty;

        // XDocument.Load throws for a missing or badly formed file, and control then jumps to the
        // catch block.
        XDocument xmlServicios = XDocument.Load(TxtRutaArchivoXML.Text);

        // Only direct children of the root are examined; a new ServicioXML is built for each
        // child, but only those named BOOKING are filled and kept.
        foreach (XElement element in xmlServicios.Root.Elements())
        {
          ServicioXML oServicioXML = new ServicioXML();
          // Every parsed service starts marked for import.
          oServicioXML.IMPORTAR = true;

          if (element.Name.LocalName == "BOOKING")
          {
            foreach (XElement el in element.Elements())
            {
              // Children are matched by local name, so XML namespaces are ignored. Unknown tags
              // are skipped, and a tag that appears twice leaves the last value.
              if (el.Name.LocalName == "DESCRIPTION") oServicioXML.DESCRIPCION = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "REFERENCE") oServicioXML.REFERENCIA = Utilidades.QuitarCaracteresEspeciales(el.Value);
              // Convert.ToDateTime parses with the current culture, and an empty or malformed date
              // throws, which aborts the whole file.
              if (el.Name.LocalName == "PRESENTATION_BOOKING") oServicioXML.PRESENTACION = Convert.ToDateTime(el.Value);
              if (el.Name.LocalName == "START_BOOKING") oServicioXML.SALIDA = Convert.ToDateTime(el.Value);
              if (el.Name.LocalName == "END_BOOKING") oServicioXML.LLEGADA = Convert.ToDateTime(el.Value);
              // PAX has no empty check, unlike PRICE and the ids, so an empty PAX element throws.
              if (el.Name.LocalName == "PAX") oServicioXML.PAX = Convert.ToInt32(el.Value);
              if (el.Name.LocalName == "ITINERARY") oServicioXML.ITINERARIO = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "STARTING_PLACE") oServicioXML.LUGAR_SALIDA = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "POPULATION_STARTING_PLACE") oServicioXML.POBLACION_SALIDA = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "ARRIVAL_PLACE") oServicioXML.LUGAR_LLEGADA = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "POPULATION_ARRIVAL_PLACE") oServicioXML.POBLACION_LLEGADA = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "GROUP") oServicioXML.GRUPO = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "GROUP_MANAGER") oServicioXML.RESPONSABLE = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "FLIGHT_NUMBER") oServicioXML.VUELO = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "NOTES") oServicioXML.ANOTACIONES = Utilidades.QuitarCaracteresEspeciales(el.Value);
              if (el.Name.LocalName == "OBSERVATIONS") oServicioXML.NOTAS_INTERNAS = Utilidades.QuitarCaracteresEspeciales(el.Value);
              // Dots are swapped for commas before conversion, so "12.50" becomes "12,50", which
              // reads as 12.50 under a culture with a comma decimal separator. An empty PRICE is
              // skipped and IMPORTE keeps its default.
              if (el.Name.LocalName == "PRICE" && el.Value.Length > 0) oServicioXML.IMPORTE = Convert.ToDecimal(el.Value.Replace(".", ","));

              // Vehicle and driver ids are read only with module access; without it, these tags
              // are ignored even when they are present.
              if (this.AccesoModulo55Sierra)
              {
                if (el.Name.LocalName == "VEHICLE_ID" && el.Value.Length > 0) oServicioXML.COD_VEHICULO = Convert.ToInt32(el.Value);
                if (el.Name.LocalName == "DRIVER_ID" && el.Value.Length > 0) oServicioXML.COD_CONDUCTOR = Convert.ToInt32(el.Value);
              }
            }

            oServicioXML.NIF = NIF;
            oServicioXML.NOMBRE = NOMBRE;
            oServicioXML.DIRECCION = DIRECCION;
            oServicioXML.COD_POSTAL = COD_POSTAL;
            oServicioXML.CIUDAD = CIUDAD;
            oServicioXML.TELEFONO = TELEFONO;
            oServicioXML.MOVIL = MOVIL;
            oServicioXML.FAX = FAX;
            oServicioXML.EMAIL = EMAIL;


            // Miramos que no exista un servicio igual al importado
            var Servicio = consSD.BuscarServicioDuplicado(oServicioXML.SALIDA, oServicioXML.PRESENTACION, oServicioXML.SALIDA, oServicioXML.LLEGADA, oServicioXML.LLEGADA, oServicioXML.DESCRIPCION);
            // A match copies the stored service's code and invoice series into the imported entry,
            // which links it to the existing record.
            if (Servicio != null)
            {
              oServicioXML.COD_SERV_DISCRE = Servicio.COD_SERV_DISCRE;
              oServicioXML.SERIE_FACT = Servicio.SERIE_FACT;
            }

            // Contains relies on ServicioXML's equality to decide whether an entry is already in
            // the list.
            if (!ListServicios.Contains(oServicioXML)) ListServicios.Add(oServicioXML);
          }
        }

        // The counter starts at the first entry; for example, with three bookings it reads "1 /
        // 3".
        LbCountXML.Text = "1 / " + ListServicios.Count.ToString();
        LbCountXML.Visible = true;
        BtAnterior.Enabled = true;
        BtSiguiente.Enabled = true;

        // The index is set before VisualizarServicio is called, and the id check runs after it, so
        // the first service is shown even when the check later disables BtAceptar.
        ServicioActual = 0;
        VisualizarServicio();
        ComprobarQueLosVehiculosExisten();

        Utilidades.CerrarWaitingForm();
      }
      catch (Exception)
      {
        // On any failure, the alert is shown and all import state is reset: the list is emptied,
        // navigation is disabled and the index goes back to -1, so partial results are never
        // shown.
        Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
        this.ListServicios.Clear();
        LbCountXML.Visible = false;
        BtAnterior.Enabled = false;
        BtSiguiente.Enabled = false;
        ServicioActual = -1;

        Utilidades.CerrarWaitingForm();
      }
    }

    /// <summary>
    /// Checks that every vehicle and driver id in the imported services exists among the vehicles
    /// and drivers that ConsultaGrid returns. If any is missing, it lists them in one alert and
    /// disables BtAceptar. Without module access it returns at once.
    /// </summary>
    private void ComprobarQueLosVehiculosExisten()
    {
      if (!this.AccesoModulo55Sierra) return;

      // Grouping by code and keeping the first service of each group gives one entry per distinct
      // id; for example, vehicle codes 5, 5, 7 become two checks, 5 and 7, so each missing id is
      // reported once.
      List<ServicioXML> ServiciosENTod = this.ListServicios.GroupBy(serv => serv.COD_VEHICULO).Select(s => s.First()).ToList();
      List<ServicioXML> ServiciosCONDENTod = this.ListServicios.GroupBy(serv => serv.COD_CONDUCTOR).Select(s => s.First()).ToList();

      // Recuperamos los vehiculos y conductores:
      Dictionary<string, object> comandoVeh = new Dictionary<string, object>();
      // The same TIPO and ESTADO filter values are passed to the vehicle query and to the driver
      // query.
      comandoVeh.Add("TIPO", "P");
      comandoVeh.Add("ESTADO", "A");
      DataTable dtVEHICULOS = new ConsultaVehiculo().ConsultaGrid(comandoVeh);
      // Field<int> throws if the column holds a null or a value of another type, and no handler
      // here catches it.
      List<int> CodigosVehiculos = dtVEHICULOS.AsEnumerable().Select(x => x.Field<int>("COD_VEHICULO")).ToList();

      Dictionary<string, object> comandoCondc = new Dictionary<string, object>();
      comandoCondc.Add("TIPO", "P");
      comandoCondc.Add("ESTADO", "A");
      DataTable dtCONDUCTORES = new ConsultaConductor().ConsultaGrid(comandoCondc);
      List<int> CodigosConductores = dtCONDUCTORES.AsEnumerable().Select(x => x.Field<int>("COD_CONDUCTOR")).ToList();

      string VEHICULOS = string.Empty;

      // Each missing vehicle code is appended on its own indented line.
      foreach (var Serv in ServiciosENTod)
      {
        if (!CodigosVehiculos.Contains(Serv.COD_VEHICULO))
        {
          VEHICULOS += "         " + Serv.COD_VEHICULO.ToString() + Environment.NewLine;
        }
      }

      string CONDUCTORES = string.Empty;

      foreach (var Serv in ServiciosCONDENTod)
      {
        if (!CodigosConductores.Contains(Serv.COD_CONDUCTOR))
        {
          CONDUCTORES += "       " + Serv.COD_CONDUCTOR.ToString() + Environment.NewLine;
        }
      }

      // The alert is raised only when at least one id is missing, and each section header is added
      // only when that section has entries.
      if (VEHICULOS.Length > 0 || CONDUCTORES.Length > 0)
      {
        string TextReturn = "No se puede realizar la importación porque no se han encontrado los siguientes identificadores: " + Environment.NewLine;

        if (VEHICULOS.Length > 0)
        {
          TextReturn += Environment.NewLine + Environment.NewLine + "Vehículos:" + Environment.NewLine + VEHICULOS;
        }

        if (CONDUCTORES.Length > 0)
        {
          TextReturn += Environment.NewLine + Environment.NewLine + "Conductores:" + Environment.NewLine + CONDUCTORES;
        }

        Uc_MessageBox.Alert("tError", TextReturn, Uc_MessageBox.Tipo.Error);
        // Nothing in this method enables BtAceptar again, so after a failed check the import
        // cannot be accepted from this state.
        this.BtAceptar.Enabled = false;
      }
    }
    #endregion
  }
}
