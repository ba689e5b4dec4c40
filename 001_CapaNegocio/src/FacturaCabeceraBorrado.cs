/*
 * Holds one invoice header record with its creation and deletion audit data, as a plain in-memory
 * object that does no database access of its own. The constructor runs Init, which gives the
 * fields neutral starting values. LlenaDatos then copies into the properties each listed column
 * that exists in a DataRow and is not empty, and it leaves every other property untouched.
 * Read-only properties near the end build local times and display strings from the audit fields on
 * each read, so they always reflect the values loaded or set last. The usual order is construct,
 * fill, then read; reading before filling returns the Init defaults.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
  /// <summary>
  ///   Capa datos de Entidad FacturaCabeceraBorrado
  /// </summary>
  public class FacturaCabeceraBorrado
  {
    #region Declaracion de campos privados
    /// <summary>
    /// Each field backs exactly one public property of the same name without the underscore. The
    /// properties add no checks, so these fields hold whatever LlenaDatos or a caller assigned
    /// last.
    /// </summary>
    private string _COD_FACTURA;
    /// <summary>
    /// Integer keys start at 0 after Init, so a 0 here cannot tell a column that was never loaded
    /// from a stored zero.
    /// </summary>
    private int _COD_EMPRESA;
    private string _SERIE;
    private int _ID_REGISTRO;
    private string _COD_REMESA;
    /// <summary>
    /// DateTime cannot be null, so the DateTime fields use DateTime.MinValue as their not-set
    /// value. Code that reads them has to compare against MinValue rather than test for null.
    /// </summary>
    private DateTime _FECHA;
    private int _COD_CLIENTE;
    private string _CLI_NIF;
    private string _CLI_NOMBRE;
    private string _CLI_DOMICILIO;
    private string _CLI_PAIS;
    private string _CLI_COD_POSTAL;
    private string _CLI_POBLACION;
    private string _CLI_PROVINCIA;
    private string _CLI_DOMICILIO_FISCAL;
    private string _CLI_COD_POSTAL_FISCAL;
    private string _CLI_POBLACION_FISCAL;
    private string _CLI_PROVINCIA_FISCAL;
    /// <summary>
    /// The three int slots are independent, and each is loaded from its own column. A slot whose
    /// column is missing or null keeps 0 from Init.
    /// </summary>
    private int _DIA_PAGO_1;
    private int _DIA_PAGO_2;
    private int _DIA_PAGO_3;
    private int _COD_FORMA_PAGO;
    private string _FORMA_PAGO;
    private string _IMPRESO;
    private string _TEXTO_FACTURA;
    private DateTime _FECHA_VCTO;
    private string _ABONO_REALIZADO;
    private string _ANOTACIONES;
    /// <summary>
    /// These related codes are kept as strings, and an empty string means none was loaded. Nothing
    /// in this class checks that they refer to an existing record.
    /// </summary>
    private string _COD_FACTURA_ABONO;
    private string _COD_FACTURA_RELACIONADA;
    private DateTime _FECHA_ENVIO;
    private string _ENVIO_MAIL;
    private string _ENVIO_CONVENCIONAL;
    private string _CONTABILIZADO;
    private string _ENVIO_ENMANO;
    private string _COD_IBAN;
    private string _COD_SWIFT;
    private string _TEXTO_AGRUPACION;
    private string _PAGADO;
    private string _ENTIDAD_BANCARIA;
    private int _COD_USUARIO;
    /// <summary>
    /// Init sets this to false. A bool has no separate not-set state, so false also covers a row
    /// that lacks the column.
    /// </summary>
    private bool _FACTURA_EN_OV;
    private string _CLI_CUENTA_BANCARIA;
    /// <summary>
    /// The transfer user is kept both as a code and as a name, next to FECHA_HORA_TRASPASO. Nothing
    /// here keeps the three values consistent with each other.
    /// </summary>
    private int _COD_USUARIO_TRASPASO;
    private string _USUARIO_TRASPASO;
    private DateTime _FECHA_HORA_TRASPASO;
    /// <summary>
    /// The amounts are decimal rather than double, so values loaded from decimal columns keep their
    /// base-10 digits without binary rounding. Init sets all four to 0.
    /// </summary>
    private decimal _TOTAL_BASE;
    private decimal _TOTAL_IVA;
    private decimal _TOTAL;
    private decimal _TOTAL_IMPORTE;
    /// <summary>
    /// A creation user code of 0 makes both creation DESCRIPCION properties return an empty string,
    /// so 0 also means that no creation audit was recorded.
    /// </summary>
    private int _LOG_CREACION_COD_USUARIO;
    private string _LOG_CREACION_USUARIO;
    /// <summary>
    /// The FECHA_HORA_CLIENTE_CREACION getter treats this value as UTC and adds the local offset to
    /// it. Nothing in this class sets or checks DateTime.Kind.
    /// </summary>
    private DateTime _LOG_CREACION_FECHA_HORA_UTC_CREACION;
    private string _LOG_CREACION_MAC_EQUIPO_CREACION;
    private string _LOG_CREACION_EQUIPO_CREACION;
    /// <summary>
    /// A deletion user code of 0 makes both deletion DESCRIPCION properties return an empty string,
    /// in the same way as the creation code above.
    /// </summary>
    private int _LOG_BORRADO_COD_USUARIO;
    private string _LOG_BORRADO_USUARIO;
    /// <summary>
    /// FECHA_HORA_CLIENTE_BORRADO reads this value as UTC. It stays at MinValue until a row or a
    /// caller supplies it.
    /// </summary>
    private DateTime _LOG_BORRADO_FECHA_HORA_UTC_BORRADO;
    private string _LOG_BORRADO_MAC_EQUIPO_BORRADO;
    private string _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO;
    /// <summary>
    /// This is held as a string rather than System.Guid, so any text from the ID_GUID column is
    /// accepted without a format check. It is empty after Init.
    /// </summary>
    private string _ID_GUID;
    private string _MOTIVO;
    private string _HASH_FACTURA;
    private int _HASH_VERSION;
    #endregion
    #region Constructor vacio
        /// <summary>
    /// Funcion que inicializa los campos de la entidad FacturaCabeceraBorrado
    /// </summary>
    public FacturaCabeceraBorrado()
    {
      // The field declarations have no initializers, so without this call the string fields would
      // start as null. Any property that LlenaDatos skipped would then hand null to callers.
      Init();
    }
    #endregion // Constructor vacio
    #region Funcion de Inicializacion
    /// <summary>
    /// Funcion que inicializa los campos de la entidad FacturaCabeceraBorrado
    /// </summary>
    private void Init()
    {
      // Sets strings to empty, numbers to zero, the bool to false and the dates to
      // DateTime.MinValue. The method is private and runs only from the constructor, so it runs
      // once per instance, and filling a reused instance from another row does not clear the
      // values left by the earlier row.
      _COD_FACTURA = string.Empty;
      _COD_EMPRESA = 0;
      _SERIE = string.Empty;
      _ID_REGISTRO = 0;
      _COD_REMESA = string.Empty;
      _FECHA = DateTime.MinValue;
      _COD_CLIENTE = 0;
      _CLI_NIF = string.Empty;
      _CLI_NOMBRE = string.Empty;
      _CLI_DOMICILIO = string.Empty;
      _CLI_PAIS = string.Empty;
      _CLI_COD_POSTAL = string.Empty;
      _CLI_POBLACION = string.Empty;
      _CLI_PROVINCIA = string.Empty;
      _CLI_DOMICILIO_FISCAL = string.Empty;
      _CLI_COD_POSTAL_FISCAL = string.Empty;
      _CLI_POBLACION_FISCAL = string.Empty;
      _CLI_PROVINCIA_FISCAL = string.Empty;
      _DIA_PAGO_1 = 0;
      _DIA_PAGO_2 = 0;
      _DIA_PAGO_3 = 0;
      _COD_FORMA_PAGO = 0;
      _FORMA_PAGO = string.Empty;
      _IMPRESO = string.Empty;
      _TEXTO_FACTURA = string.Empty;
      _FECHA_VCTO = DateTime.MinValue;
      _ABONO_REALIZADO = string.Empty;
      _ANOTACIONES = string.Empty;
      _COD_FACTURA_ABONO = string.Empty;
      _COD_FACTURA_RELACIONADA = string.Empty;
      _FECHA_ENVIO = DateTime.MinValue;
      _ENVIO_MAIL = string.Empty;
      _ENVIO_CONVENCIONAL = string.Empty;
      _CONTABILIZADO = string.Empty;
      _ENVIO_ENMANO = string.Empty;
      _COD_IBAN = string.Empty;
      _COD_SWIFT = string.Empty;
      _TEXTO_AGRUPACION = string.Empty;
      _PAGADO = string.Empty;
      _ENTIDAD_BANCARIA = string.Empty;
      _COD_USUARIO = 0;
      _FACTURA_EN_OV = false;
      _CLI_CUENTA_BANCARIA = string.Empty;
      _COD_USUARIO_TRASPASO = 0;
      _USUARIO_TRASPASO = string.Empty;
      _FECHA_HORA_TRASPASO = DateTime.MinValue;
      _TOTAL_BASE = 0;
      _TOTAL_IVA = 0;
      _TOTAL = 0;
      _TOTAL_IMPORTE = 0;
      _LOG_CREACION_COD_USUARIO = 0;
      _LOG_CREACION_USUARIO = string.Empty;
      _LOG_CREACION_FECHA_HORA_UTC_CREACION = DateTime.MinValue;
      _LOG_CREACION_MAC_EQUIPO_CREACION = string.Empty;
      _LOG_CREACION_EQUIPO_CREACION = string.Empty;
      _LOG_BORRADO_COD_USUARIO = 0;
      _LOG_BORRADO_USUARIO = string.Empty;
      _LOG_BORRADO_FECHA_HORA_UTC_BORRADO = DateTime.MinValue;
      _LOG_BORRADO_MAC_EQUIPO_BORRADO = string.Empty;
      _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = string.Empty;
      _ID_GUID = string.Empty;
      _MOTIVO = string.Empty;
    }
    #endregion // Funcion de Inicializacion
    #region Carga datos de la entidad respecto a una fila de un datatable
    /// <summary>
    /// Funcion que carga los parametros de la entidad
    /// </summary>
    /// <param name="dr">
    /// Fila de un datatable que contiene las columnas de la entidad
    /// </param>
    public void LlenaDatos(DataRow dr)
    {
      // Every column goes through the same two guards. The column is skipped if the row's table
      // lacks it (IndexOf returns -1), and also if its value prints as an empty string, which
      // covers DBNull and empty text. A skipped column leaves its property as it was, so a row
      // holding only COD_FACTURA and TOTAL changes just those two properties. A null dr throws
      // NullReferenceException here, before any property changes.
      if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
        // columna COD_FACTURA
        if (dr["COD_FACTURA"].ToString().Length > 0)
          this.COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);

      // Convert.ToInt32 accepts numeric column types and numeric text. Text such as "12a" throws
      // FormatException, and a value beyond the int range throws OverflowException. Either
      // exception stops the fill, and the properties set before it keep their new values.
      if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
        // columna COD_EMPRESA
        if (dr["COD_EMPRESA"].ToString().Length > 0)
          this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

      // String columns go through Convert.ToString, which formats non-string values such as
      // numbers with the current culture before storing them.
      if (dr.Table.Columns.IndexOf("SERIE") != -1)
        // columna SERIE
        if (dr["SERIE"].ToString().Length > 0)
          this.SERIE = Convert.ToString(dr["SERIE"]);

      if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
        // columna ID_REGISTRO
        if (dr["ID_REGISTRO"].ToString().Length > 0)
          this.ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);

      if (dr.Table.Columns.IndexOf("COD_REMESA") != -1)
        // columna COD_REMESA
        if (dr["COD_REMESA"].ToString().Length > 0)
          this.COD_REMESA = Convert.ToString(dr["COD_REMESA"]);

      // A DateTime column value is copied as is. Text is parsed with the current culture, so the
      // same text can give different dates on machines with different regional settings, or throw
      // FormatException.
      if (dr.Table.Columns.IndexOf("FECHA") != -1)
        // columna FECHA
        if (dr["FECHA"].ToString().Length > 0)
          this.FECHA = Convert.ToDateTime(dr["FECHA"]);

      // The same integer rules apply here. A value of 0 in the row is stored, but it cannot be
      // told apart from the Init default afterwards.
      if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
        // columna COD_CLIENTE
        if (dr["COD_CLIENTE"].ToString().Length > 0)
          this.COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);

      if (dr.Table.Columns.IndexOf("CLI_NIF") != -1)
        // columna CLI_NIF
        if (dr["CLI_NIF"].ToString().Length > 0)
          this.CLI_NIF = Convert.ToString(dr["CLI_NIF"]);

      if (dr.Table.Columns.IndexOf("CLI_NOMBRE") != -1)
        // columna CLI_NOMBRE
        if (dr["CLI_NOMBRE"].ToString().Length > 0)
          this.CLI_NOMBRE = Convert.ToString(dr["CLI_NOMBRE"]);

      if (dr.Table.Columns.IndexOf("CLI_DOMICILIO") != -1)
        // columna CLI_DOMICILIO
        if (dr["CLI_DOMICILIO"].ToString().Length > 0)
          this.CLI_DOMICILIO = Convert.ToString(dr["CLI_DOMICILIO"]);

      if (dr.Table.Columns.IndexOf("CLI_PAIS") != -1)
        // columna CLI_PAIS
        if (dr["CLI_PAIS"].ToString().Length > 0)
          this.CLI_PAIS = Convert.ToString(dr["CLI_PAIS"]);

      if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL") != -1)
        // columna CLI_COD_POSTAL
        if (dr["CLI_COD_POSTAL"].ToString().Length > 0)
          this.CLI_COD_POSTAL = Convert.ToString(dr["CLI_COD_POSTAL"]);

      if (dr.Table.Columns.IndexOf("CLI_POBLACION") != -1)
        // columna CLI_POBLACION
        if (dr["CLI_POBLACION"].ToString().Length > 0)
          this.CLI_POBLACION = Convert.ToString(dr["CLI_POBLACION"]);

      if (dr.Table.Columns.IndexOf("CLI_PROVINCIA") != -1)
        // columna CLI_PROVINCIA
        if (dr["CLI_PROVINCIA"].ToString().Length > 0)
          this.CLI_PROVINCIA = Convert.ToString(dr["CLI_PROVINCIA"]);

      if (dr.Table.Columns.IndexOf("CLI_DOMICILIO_FISCAL") != -1)
        // columna CLI_DOMICILIO_FISCAL
        if (dr["CLI_DOMICILIO_FISCAL"].ToString().Length > 0)
          this.CLI_DOMICILIO_FISCAL = Convert.ToString(dr["CLI_DOMICILIO_FISCAL"]);

      if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL_FISCAL") != -1)
        // columna CLI_COD_POSTAL_FISCAL
        if (dr["CLI_COD_POSTAL_FISCAL"].ToString().Length > 0)
          this.CLI_COD_POSTAL_FISCAL = Convert.ToString(dr["CLI_COD_POSTAL_FISCAL"]);

      if (dr.Table.Columns.IndexOf("CLI_POBLACION_FISCAL") != -1)
        // columna CLI_POBLACION_FISCAL
        if (dr["CLI_POBLACION_FISCAL"].ToString().Length > 0)
          this.CLI_POBLACION_FISCAL = Convert.ToString(dr["CLI_POBLACION_FISCAL"]);

      if (dr.Table.Columns.IndexOf("CLI_PROVINCIA_FISCAL") != -1)
        // columna CLI_PROVINCIA_FISCAL
        if (dr["CLI_PROVINCIA_FISCAL"].ToString().Length > 0)
          this.CLI_PROVINCIA_FISCAL = Convert.ToString(dr["CLI_PROVINCIA_FISCAL"]);

      // The payment day columns are read independently. If DIA_PAGO_1 is 5 and DIA_PAGO_2 is null,
      // the first becomes 5 and the second keeps its previous value, which is 0 after Init.
      if (dr.Table.Columns.IndexOf("DIA_PAGO_1") != -1)
        // columna DIA_PAGO_1
        if (dr["DIA_PAGO_1"].ToString().Length > 0)
          this.DIA_PAGO_1 = Convert.ToInt32(dr["DIA_PAGO_1"]);

      if (dr.Table.Columns.IndexOf("DIA_PAGO_2") != -1)
        // columna DIA_PAGO_2
        if (dr["DIA_PAGO_2"].ToString().Length > 0)
          this.DIA_PAGO_2 = Convert.ToInt32(dr["DIA_PAGO_2"]);

      if (dr.Table.Columns.IndexOf("DIA_PAGO_3") != -1)
        // columna DIA_PAGO_3
        if (dr["DIA_PAGO_3"].ToString().Length > 0)
          this.DIA_PAGO_3 = Convert.ToInt32(dr["DIA_PAGO_3"]);

      // This numeric code and the FORMA_PAGO text below are loaded separately, and nothing checks
      // that they match.
      if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
        // columna COD_FORMA_PAGO
        if (dr["COD_FORMA_PAGO"].ToString().Length > 0)
          this.COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);

      if (dr.Table.Columns.IndexOf("FORMA_PAGO") != -1)
        // columna FORMA_PAGO
        if (dr["FORMA_PAGO"].ToString().Length > 0)
          this.FORMA_PAGO = Convert.ToString(dr["FORMA_PAGO"]);

      if (dr.Table.Columns.IndexOf("IMPRESO") != -1)
        // columna IMPRESO
        if (dr["IMPRESO"].ToString().Length > 0)
          this.IMPRESO = Convert.ToString(dr["IMPRESO"]);

      if (dr.Table.Columns.IndexOf("TEXTO_FACTURA") != -1)
        // columna TEXTO_FACTURA
        if (dr["TEXTO_FACTURA"].ToString().Length > 0)
          this.TEXTO_FACTURA = Convert.ToString(dr["TEXTO_FACTURA"]);

      // This date is parsed in the same culture-sensitive way as FECHA. It is not derived from
      // FECHA or from the payment days.
      if (dr.Table.Columns.IndexOf("FECHA_VCTO") != -1)
        // columna FECHA_VCTO
        if (dr["FECHA_VCTO"].ToString().Length > 0)
          this.FECHA_VCTO = Convert.ToDateTime(dr["FECHA_VCTO"]);

      if (dr.Table.Columns.IndexOf("ABONO_REALIZADO") != -1)
        // columna ABONO_REALIZADO
        if (dr["ABONO_REALIZADO"].ToString().Length > 0)
          this.ABONO_REALIZADO = Convert.ToString(dr["ABONO_REALIZADO"]);

      // Free text is copied whole. Text made only of spaces has a non-zero length, so it is
      // stored, whereas null and empty text are skipped.
      if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
        // columna ANOTACIONES
        if (dr["ANOTACIONES"].ToString().Length > 0)
          this.ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);

      if (dr.Table.Columns.IndexOf("COD_FACTURA_ABONO") != -1)
        // columna COD_FACTURA_ABONO
        if (dr["COD_FACTURA_ABONO"].ToString().Length > 0)
          this.COD_FACTURA_ABONO = Convert.ToString(dr["COD_FACTURA_ABONO"]);

      if (dr.Table.Columns.IndexOf("COD_FACTURA_RELACIONADA") != -1)
        // columna COD_FACTURA_RELACIONADA
        if (dr["COD_FACTURA_RELACIONADA"].ToString().Length > 0)
          this.COD_FACTURA_RELACIONADA = Convert.ToString(dr["COD_FACTURA_RELACIONADA"]);

      // A null FECHA_ENVIO column leaves the value at MinValue after Init, and that is the only
      // way to tell that no date was loaded.
      if (dr.Table.Columns.IndexOf("FECHA_ENVIO") != -1)
        // columna FECHA_ENVIO
        if (dr["FECHA_ENVIO"].ToString().Length > 0)
          this.FECHA_ENVIO = Convert.ToDateTime(dr["FECHA_ENVIO"]);

      if (dr.Table.Columns.IndexOf("ENVIO_MAIL") != -1)
        // columna ENVIO_MAIL
        if (dr["ENVIO_MAIL"].ToString().Length > 0)
          this.ENVIO_MAIL = Convert.ToString(dr["ENVIO_MAIL"]);

      if (dr.Table.Columns.IndexOf("ENVIO_CONVENCIONAL") != -1)
        // columna ENVIO_CONVENCIONAL
        if (dr["ENVIO_CONVENCIONAL"].ToString().Length > 0)
          this.ENVIO_CONVENCIONAL = Convert.ToString(dr["ENVIO_CONVENCIONAL"]);

      if (dr.Table.Columns.IndexOf("CONTABILIZADO") != -1)
        // columna CONTABILIZADO
        if (dr["CONTABILIZADO"].ToString().Length > 0)
          this.CONTABILIZADO = Convert.ToString(dr["CONTABILIZADO"]);

      if (dr.Table.Columns.IndexOf("ENVIO_ENMANO") != -1)
        // columna ENVIO_ENMANO
        if (dr["ENVIO_ENMANO"].ToString().Length > 0)
          this.ENVIO_ENMANO = Convert.ToString(dr["ENVIO_ENMANO"]);

      // These banking strings are copied exactly as they appear in the row, with no format or
      // length check.
      if (dr.Table.Columns.IndexOf("COD_IBAN") != -1)
        // columna COD_IBAN
        if (dr["COD_IBAN"].ToString().Length > 0)
          this.COD_IBAN = Convert.ToString(dr["COD_IBAN"]);

      if (dr.Table.Columns.IndexOf("COD_SWIFT") != -1)
        // columna COD_SWIFT
        if (dr["COD_SWIFT"].ToString().Length > 0)
          this.COD_SWIFT = Convert.ToString(dr["COD_SWIFT"]);

      if (dr.Table.Columns.IndexOf("TEXTO_AGRUPACION") != -1)
        // columna TEXTO_AGRUPACION
        if (dr["TEXTO_AGRUPACION"].ToString().Length > 0)
          this.TEXTO_AGRUPACION = Convert.ToString(dr["TEXTO_AGRUPACION"]);

      if (dr.Table.Columns.IndexOf("PAGADO") != -1)
        // columna PAGADO
        if (dr["PAGADO"].ToString().Length > 0)
          this.PAGADO = Convert.ToString(dr["PAGADO"]);

      if (dr.Table.Columns.IndexOf("ENTIDAD_BANCARIA") != -1)
        // columna ENTIDAD_BANCARIA
        if (dr["ENTIDAD_BANCARIA"].ToString().Length > 0)
          this.ENTIDAD_BANCARIA = Convert.ToString(dr["ENTIDAD_BANCARIA"]);

      // A failing integer conversion here throws in the same way as COD_EMPRESA. By then the
      // properties loaded above this column already hold their new values.
      if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
        // columna COD_USUARIO
        if (dr["COD_USUARIO"].ToString().Length > 0)
          this.COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

      // Convert.ToBoolean takes a bool, a number (any non-zero value gives true) or the text True
      // or False in any letter case. Other text, such as "1" or "S", throws FormatException.
      if (dr.Table.Columns.IndexOf("FACTURA_EN_OV") != -1)
        // columna FACTURA_EN_OV
        if (dr["FACTURA_EN_OV"].ToString().Length > 0)
          this.FACTURA_EN_OV = Convert.ToBoolean(dr["FACTURA_EN_OV"]);

      if (dr.Table.Columns.IndexOf("CLI_CUENTA_BANCARIA") != -1)
        // columna CLI_CUENTA_BANCARIA
        if (dr["CLI_CUENTA_BANCARIA"].ToString().Length > 0)
          this.CLI_CUENTA_BANCARIA = Convert.ToString(dr["CLI_CUENTA_BANCARIA"]);

      // The transfer code, name and time each come from their own column, so a row may fill any
      // subset of them.
      if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1)
        // columna COD_USUARIO_TRASPASO
        if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0)
          this.COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);

      if (dr.Table.Columns.IndexOf("USUARIO_TRASPASO") != -1)
        // columna USUARIO_TRASPASO
        if (dr["USUARIO_TRASPASO"].ToString().Length > 0)
          this.USUARIO_TRASPASO = Convert.ToString(dr["USUARIO_TRASPASO"]);

      if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO") != -1)
        // columna FECHA_HORA_TRASPASO
        if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0)
          this.FECHA_HORA_TRASPASO = Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);

      // Convert.ToDecimal converts numeric columns directly. Text is parsed with the current
      // culture, so "1.234,56" reads as 1234.56 where a comma is the decimal separator and is read
      // differently or rejected elsewhere.
      if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
        // columna TOTAL_BASE
        if (dr["TOTAL_BASE"].ToString().Length > 0)
          this.TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);

      if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
        // columna TOTAL_IVA
        if (dr["TOTAL_IVA"].ToString().Length > 0)
          this.TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);

      // The totals are stored exactly as given, and nothing recomputes them. For example, a
      // TOTAL_BASE of 100 and a TOTAL_IVA of 21 loaded with a TOTAL of 120 keep those three
      // values.
      if (dr.Table.Columns.IndexOf("TOTAL") != -1)
        // columna TOTAL
        if (dr["TOTAL"].ToString().Length > 0)
          this.TOTAL = Convert.ToDecimal(dr["TOTAL"]);

      if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
        // columna TOTAL_IMPORTE
        if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
          this.TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);

      // A non-zero creation user code loaded here is what turns on the two creation DESCRIPCION
      // properties.
      if (dr.Table.Columns.IndexOf("LOG_CREACION_COD_USUARIO") != -1)
        // columna LOG_CREACION_COD_USUARIO
        if (dr["LOG_CREACION_COD_USUARIO"].ToString().Length > 0)
          this.LOG_CREACION_COD_USUARIO = Convert.ToInt32(dr["LOG_CREACION_COD_USUARIO"]);

      if (dr.Table.Columns.IndexOf("LOG_CREACION_USUARIO") != -1)
        // columna LOG_CREACION_USUARIO
        if (dr["LOG_CREACION_USUARIO"].ToString().Length > 0)
          this.LOG_CREACION_USUARIO = Convert.ToString(dr["LOG_CREACION_USUARIO"]);

      // No Kind or time zone conversion happens while loading. FECHA_HORA_CLIENTE_CREACION later
      // assumes that the loaded value is UTC.
      if (dr.Table.Columns.IndexOf("LOG_CREACION_FECHA_HORA_UTC_CREACION") != -1)
        // columna LOG_CREACION_FECHA_HORA_UTC_CREACION
        if (dr["LOG_CREACION_FECHA_HORA_UTC_CREACION"].ToString().Length > 0)
          this.LOG_CREACION_FECHA_HORA_UTC_CREACION = Convert.ToDateTime(dr["LOG_CREACION_FECHA_HORA_UTC_CREACION"]);

      if (dr.Table.Columns.IndexOf("LOG_CREACION_MAC_EQUIPO_CREACION") != -1)
        // columna LOG_CREACION_MAC_EQUIPO_CREACION
        if (dr["LOG_CREACION_MAC_EQUIPO_CREACION"].ToString().Length > 0)
          this.LOG_CREACION_MAC_EQUIPO_CREACION = Convert.ToString(dr["LOG_CREACION_MAC_EQUIPO_CREACION"]);

      if (dr.Table.Columns.IndexOf("LOG_CREACION_EQUIPO_CREACION") != -1)
        // columna LOG_CREACION_EQUIPO_CREACION
        if (dr["LOG_CREACION_EQUIPO_CREACION"].ToString().Length > 0)
          this.LOG_CREACION_EQUIPO_CREACION = Convert.ToString(dr["LOG_CREACION_EQUIPO_CREACION"]);

      // A non-zero deletion user code loaded here is what turns on the two deletion DESCRIPCION
      // properties.
      if (dr.Table.Columns.IndexOf("LOG_BORRADO_COD_USUARIO") != -1)
        // columna LOG_BORRADO_COD_USUARIO
        if (dr["LOG_BORRADO_COD_USUARIO"].ToString().Length > 0)
          this.LOG_BORRADO_COD_USUARIO = Convert.ToInt32(dr["LOG_BORRADO_COD_USUARIO"]);

      if (dr.Table.Columns.IndexOf("LOG_BORRADO_USUARIO") != -1)
        // columna LOG_BORRADO_USUARIO
        if (dr["LOG_BORRADO_USUARIO"].ToString().Length > 0)
          this.LOG_BORRADO_USUARIO = Convert.ToString(dr["LOG_BORRADO_USUARIO"]);

      // This is loaded without conversion, like the creation time. FECHA_HORA_CLIENTE_BORRADO
      // treats the value as UTC.
      if (dr.Table.Columns.IndexOf("LOG_BORRADO_FECHA_HORA_UTC_BORRADO") != -1)
        // columna LOG_BORRADO_FECHA_HORA_UTC_BORRADO
        if (dr["LOG_BORRADO_FECHA_HORA_UTC_BORRADO"].ToString().Length > 0)
          this.LOG_BORRADO_FECHA_HORA_UTC_BORRADO = Convert.ToDateTime(dr["LOG_BORRADO_FECHA_HORA_UTC_BORRADO"]);

      if (dr.Table.Columns.IndexOf("LOG_BORRADO_MAC_EQUIPO_BORRADO") != -1)
        // columna LOG_BORRADO_MAC_EQUIPO_BORRADO
        if (dr["LOG_BORRADO_MAC_EQUIPO_BORRADO"].ToString().Length > 0)
          this.LOG_BORRADO_MAC_EQUIPO_BORRADO = Convert.ToString(dr["LOG_BORRADO_MAC_EQUIPO_BORRADO"]);

      if (dr.Table.Columns.IndexOf("LOG_BORRADO_NOMBRE_EQUIPO_BORRADO") != -1)
        // columna LOG_BORRADO_NOMBRE_EQUIPO_BORRADO
        if (dr["LOG_BORRADO_NOMBRE_EQUIPO_BORRADO"].ToString().Length > 0)
          this.LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = Convert.ToString(dr["LOG_BORRADO_NOMBRE_EQUIPO_BORRADO"]);

      // A uniqueidentifier column passes through Convert.ToString, so it is stored as Guid text in
      // the default hyphenated form.
      if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
        // columna ID_GUID
        if (dr["ID_GUID"].ToString().Length > 0)
          this.ID_GUID = Convert.ToString(dr["ID_GUID"]);

      if (dr.Table.Columns.IndexOf("MOTIVO") != -1)
        // columna MOTIVO
        if (dr["MOTIVO"].ToString().Length > 0)
          this.MOTIVO = Convert.ToString(dr["MOTIVO"]);
            
      // The comment line between this if and the next one does not change the nesting. The inner
      // if is still the body of the column check, as it is for the columns above.
      if (dr.Table.Columns.IndexOf("HASH_FACTURA") != -1)
      // columna HASH_FACTURA
      if (dr["HASH_FACTURA"].ToString().Length > 0)
        this.HASH_FACTURA = Convert.ToString(dr["HASH_FACTURA"]);
            
      // HASH_VERSION is converted with Convert.ToInt32, so it throws FormatException and
      // OverflowException in the same cases as the other int columns.
      if (dr.Table.Columns.IndexOf("HASH_VERSION") != -1)
      // columna HASH_VERSION
      if (dr["HASH_VERSION"].ToString().Length > 0)
        this.HASH_VERSION = Convert.ToInt32(dr["HASH_VERSION"]);

    }
    #endregion // Carga datos de la entidad respecto a una fila de un datatable
    #region Propiedades de la Entidad
        /// <summary>
        /// The properties from here on are plain pass-through accessors with no validation or
        /// change notification. Setting one changes no other stored value, but the derived
        /// read-only properties further down recompute from the stored values on every read.
        /// </summary>
        public string COD_FACTURA
    {
      get { return _COD_FACTURA; }
      set { _COD_FACTURA = value; }
    }
        public int COD_EMPRESA
    {
      get { return _COD_EMPRESA; }
      set { _COD_EMPRESA = value; }
    }
        public string SERIE
    {
      get { return _SERIE; }
      set { _SERIE = value; }
    }
        public int ID_REGISTRO
    {
      get { return _ID_REGISTRO; }
      set { _ID_REGISTRO = value; }
    }
        public string COD_REMESA
    {
      get { return _COD_REMESA; }
      set { _COD_REMESA = value; }
    }
        public DateTime FECHA
    {
      get { return _FECHA; }
      set { _FECHA = value; }
    }
        public int COD_CLIENTE
    {
      get { return _COD_CLIENTE; }
      set { _COD_CLIENTE = value; }
    }
        public string CLI_NIF
    {
      get { return _CLI_NIF; }
      set { _CLI_NIF = value; }
    }
        public string CLI_NOMBRE
    {
      get { return _CLI_NOMBRE; }
      set { _CLI_NOMBRE = value; }
    }
        public string CLI_DOMICILIO
    {
      get { return _CLI_DOMICILIO; }
      set { _CLI_DOMICILIO = value; }
    }
        public string CLI_PAIS
    {
      get { return _CLI_PAIS; }
      set { _CLI_PAIS = value; }
    }
        public string CLI_COD_POSTAL
    {
      get { return _CLI_COD_POSTAL; }
      set { _CLI_COD_POSTAL = value; }
    }
        public string CLI_POBLACION
    {
      get { return _CLI_POBLACION; }
      set { _CLI_POBLACION = value; }
    }
        public string CLI_PROVINCIA
    {
      get { return _CLI_PROVINCIA; }
      set { _CLI_PROVINCIA = value; }
    }
        public string CLI_DOMICILIO_FISCAL
    {
      get { return _CLI_DOMICILIO_FISCAL; }
      set { _CLI_DOMICILIO_FISCAL = value; }
    }
        public string CLI_COD_POSTAL_FISCAL
    {
      get { return _CLI_COD_POSTAL_FISCAL; }
      set { _CLI_COD_POSTAL_FISCAL = value; }
    }
        public string CLI_POBLACION_FISCAL
    {
      get { return _CLI_POBLACION_FISCAL; }
      set { _CLI_POBLACION_FISCAL = value; }
    }
        public string CLI_PROVINCIA_FISCAL
    {
      get { return _CLI_PROVINCIA_FISCAL; }
      set { _CLI_PROVINCIA_FISCAL = value; }
    }
        public int DIA_PAGO_1
    {
      get { return _DIA_PAGO_1; }
      set { _DIA_PAGO_1 = value; }
    }
        public int DIA_PAGO_2
    {
      get { return _DIA_PAGO_2; }
      set { _DIA_PAGO_2 = value; }
    }
        public int DIA_PAGO_3
    {
      get { return _DIA_PAGO_3; }
      set { _DIA_PAGO_3 = value; }
    }
        public int COD_FORMA_PAGO
    {
      get { return _COD_FORMA_PAGO; }
      set { _COD_FORMA_PAGO = value; }
    }
        public string FORMA_PAGO
    {
      get { return _FORMA_PAGO; }
      set { _FORMA_PAGO = value; }
    }
        public string IMPRESO
    {
      get { return _IMPRESO; }
      set { _IMPRESO = value; }
    }
        public string TEXTO_FACTURA
    {
      get { return _TEXTO_FACTURA; }
      set { _TEXTO_FACTURA = value; }
    }
        public DateTime FECHA_VCTO
    {
      get { return _FECHA_VCTO; }
      set { _FECHA_VCTO = value; }
    }
        public string ABONO_REALIZADO
    {
      get { return _ABONO_REALIZADO; }
      set { _ABONO_REALIZADO = value; }
    }
        public string ANOTACIONES
    {
      get { return _ANOTACIONES; }
      set { _ANOTACIONES = value; }
    }
        public string COD_FACTURA_ABONO
    {
      get { return _COD_FACTURA_ABONO; }
      set { _COD_FACTURA_ABONO = value; }
    }
        public string COD_FACTURA_RELACIONADA
    {
      get { return _COD_FACTURA_RELACIONADA; }
      set { _COD_FACTURA_RELACIONADA = value; }
    }
        public DateTime FECHA_ENVIO
    {
      get { return _FECHA_ENVIO; }
      set { _FECHA_ENVIO = value; }
    }
        public string ENVIO_MAIL
    {
      get { return _ENVIO_MAIL; }
      set { _ENVIO_MAIL = value; }
    }
        public string ENVIO_CONVENCIONAL
    {
      get { return _ENVIO_CONVENCIONAL; }
      set { _ENVIO_CONVENCIONAL = value; }
    }
        public string CONTABILIZADO
    {
      get { return _CONTABILIZADO; }
      set { _CONTABILIZADO = value; }
    }
        public string ENVIO_ENMANO
    {
      get { return _ENVIO_ENMANO; }
      set { _ENVIO_ENMANO = value; }
    }
        public string COD_IBAN
    {
      get { return _COD_IBAN; }
      set { _COD_IBAN = value; }
    }
        public string COD_SWIFT
    {
      get { return _COD_SWIFT; }
      set { _COD_SWIFT = value; }
    }
        public string TEXTO_AGRUPACION
    {
      get { return _TEXTO_AGRUPACION; }
      set { _TEXTO_AGRUPACION = value; }
    }
        public string PAGADO
    {
      get { return _PAGADO; }
      set { _PAGADO = value; }
    }
        public string ENTIDAD_BANCARIA
    {
      get { return _ENTIDAD_BANCARIA; }
      set { _ENTIDAD_BANCARIA = value; }
    }
        public int COD_USUARIO
    {
      get { return _COD_USUARIO; }
      set { _COD_USUARIO = value; }
    }
        /// <summary>
        /// FACTURA_EN_OV is the only bool property, and it has no not-set state apart from false.
        /// </summary>
        public bool FACTURA_EN_OV
    {
      get { return _FACTURA_EN_OV; }
      set { _FACTURA_EN_OV = value; }
    }
        public string CLI_CUENTA_BANCARIA
    {
      get { return _CLI_CUENTA_BANCARIA; }
      set { _CLI_CUENTA_BANCARIA = value; }
    }
        public int COD_USUARIO_TRASPASO
    {
      get { return _COD_USUARIO_TRASPASO; }
      set { _COD_USUARIO_TRASPASO = value; }
    }
        public string USUARIO_TRASPASO
    {
      get { return _USUARIO_TRASPASO; }
      set { _USUARIO_TRASPASO = value; }
    }
        public DateTime FECHA_HORA_TRASPASO
    {
      get { return _FECHA_HORA_TRASPASO; }
      set { _FECHA_HORA_TRASPASO = value; }
    }
        public decimal TOTAL_BASE
    {
      get { return _TOTAL_BASE; }
      set { _TOTAL_BASE = value; }
    }
        public decimal TOTAL_IVA
    {
      get { return _TOTAL_IVA; }
      set { _TOTAL_IVA = value; }
    }
        public decimal TOTAL
    {
      get { return _TOTAL; }
      set { _TOTAL = value; }
    }
        public decimal TOTAL_IMPORTE
    {
      get { return _TOTAL_IMPORTE; }
      set { _TOTAL_IMPORTE = value; }
    }
        public int LOG_CREACION_COD_USUARIO
    {
      get { return _LOG_CREACION_COD_USUARIO; }
      set { _LOG_CREACION_COD_USUARIO = value; }
    }
        public string LOG_CREACION_USUARIO
    {
      get { return _LOG_CREACION_USUARIO; }
      set { _LOG_CREACION_USUARIO = value; }
    }
        public DateTime LOG_CREACION_FECHA_HORA_UTC_CREACION
    {
      get { return _LOG_CREACION_FECHA_HORA_UTC_CREACION; }
      set { _LOG_CREACION_FECHA_HORA_UTC_CREACION = value; }
    }
        /// <summary>
        /// Converts the stored creation time to the local time of the machine running the code by
        /// adding the TimeZoneInfo.Local offset. For example, 10:00 stored with a local offset of
        /// +02:00 returns 12:00. The offset is looked up for the stored value itself. In zones
        /// behind UTC, reading this while the value is still the MinValue default throws
        /// ArgumentOutOfRangeException, because the sum falls below the range of DateTime.
        /// </summary>
        public DateTime FECHA_HORA_CLIENTE_CREACION
    {
      get { return LOG_CREACION_FECHA_HORA_UTC_CREACION.Add(System.TimeZoneInfo.Local.GetUtcOffset(LOG_CREACION_FECHA_HORA_UTC_CREACION)); }
    }
        public string LOG_CREACION_MAC_EQUIPO_CREACION
    {
      get { return _LOG_CREACION_MAC_EQUIPO_CREACION; }
      set { _LOG_CREACION_MAC_EQUIPO_CREACION = value; }
    }
        public string LOG_CREACION_EQUIPO_CREACION
    {
      get { return _LOG_CREACION_EQUIPO_CREACION; }
      set { _LOG_CREACION_EQUIPO_CREACION = value; }
    }
        public int LOG_BORRADO_COD_USUARIO
    {
      get { return _LOG_BORRADO_COD_USUARIO; }
      set { _LOG_BORRADO_COD_USUARIO = value; }
    }
        public string LOG_BORRADO_USUARIO
    {
      get { return _LOG_BORRADO_USUARIO; }
      set { _LOG_BORRADO_USUARIO = value; }
    }
        public DateTime LOG_BORRADO_FECHA_HORA_UTC_BORRADO
    {
      get { return _LOG_BORRADO_FECHA_HORA_UTC_BORRADO; }
      set { _LOG_BORRADO_FECHA_HORA_UTC_BORRADO = value; }
    }
        /// <summary>
        /// Does the same conversion for the deletion time, and has the same MinValue behaviour. The
        /// result is recomputed on each read, so later changes to the UTC value show up
        /// immediately.
        /// </summary>
        public DateTime FECHA_HORA_CLIENTE_BORRADO
    {
      get { return LOG_BORRADO_FECHA_HORA_UTC_BORRADO.Add(System.TimeZoneInfo.Local.GetUtcOffset(LOG_BORRADO_FECHA_HORA_UTC_BORRADO)); }
    }
        public string LOG_BORRADO_MAC_EQUIPO_BORRADO
    {
      get { return _LOG_BORRADO_MAC_EQUIPO_BORRADO; }
      set { _LOG_BORRADO_MAC_EQUIPO_BORRADO = value; }
    }
        public string LOG_BORRADO_NOMBRE_EQUIPO_BORRADO
    {
      get { return _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO; }
      set { _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = value; }
    }
        public string ID_GUID
    {
      get { return _ID_GUID; }
      set { _ID_GUID = value; }
    }
        public string MOTIVO
    {
      get { return _MOTIVO; }
      set { _MOTIVO = value; }
    }
        /// <summary>
        /// Builds a display line of the form "code - user local-time" from the creation fields. For
        /// example, code 7 and user U give "7 - U " followed by FECHA_HORA_CLIENTE_CREACION
        /// formatted in the current culture. A code of 0 returns an empty string before the time is
        /// computed, so the conversion runs only when a creation user code is recorded.
        /// </summary>
        public string DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE
    {
      get { return LOG_CREACION_COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", LOG_CREACION_COD_USUARIO, LOG_CREACION_USUARIO, FECHA_HORA_CLIENTE_CREACION); }
    }
        /// <summary>
        /// Joins the creation MAC and machine name with " - ", so M and N give "M - N". The check
        /// is on the creation user code, not on these strings, so a non-zero code with empty
        /// strings returns just " - ".
        /// </summary>
        public string DESCRIPCION_EQUIPO_CREACION
    {
      get { return LOG_CREACION_COD_USUARIO == 0 ? string.Empty : LOG_CREACION_MAC_EQUIPO_CREACION + " - " + LOG_CREACION_EQUIPO_CREACION; }
    }
        /// <summary>
        /// This is the deletion counterpart of the creation line above. For example, code 3 and
        /// user U give "3 - U " followed by the local deletion time, and a deletion code of 0
        /// returns an empty string.
        /// </summary>
        public string DESCRIPCION_USUARIO_FECHA_HORA_BORRADO_CLIENTE
    {
      get { return LOG_BORRADO_COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", LOG_BORRADO_COD_USUARIO, LOG_BORRADO_USUARIO, FECHA_HORA_CLIENTE_BORRADO); }
    }
        /// <summary>
        /// Joins the deletion MAC and machine name. As with creation, the check depends only on the
        /// deletion user code.
        /// </summary>
        public string DESCRIPCION_EQUIPO_BORRADO
    {
      get { return LOG_BORRADO_COD_USUARIO == 0 ? string.Empty : LOG_BORRADO_MAC_EQUIPO_BORRADO + " - " + LOG_BORRADO_NOMBRE_EQUIPO_BORRADO; }
    }
        /// <summary>
        /// LlenaDatos fills this from the HASH_FACTURA column like the other strings. Nothing in
        /// this class computes or verifies it, so it holds only what the row or a caller supplied.
        /// </summary>
        public string HASH_FACTURA
    {
      get { return _HASH_FACTURA; }
      set { _HASH_FACTURA = value; }
    }
        /// <summary>
        /// This is a plain int stored next to HASH_FACTURA. No code here links its value to the way
        /// the hash text was produced.
        /// </summary>
        public int HASH_VERSION
    {
      get { return _HASH_VERSION; }
      set { _HASH_VERSION = value; }
    }
    #endregion // Propiedades de la Entidad
  }
}
