/*
 * Holds one discretionary service row of the SERV_DISCRE table in memory and moves it between that
 * table and the object for the company in Globals.ID_COMPANY. LlenaDatos fills the object from a
 * DataRow, Insert and Update write the whole row back, and narrower methods change single aspects
 * in place: closing, hour valuation, expediente membership, settlement marks and driver
 * visibility. Every SQL statement built here runs through InterfaceSQL, mostly on the TRANS
 * transaction inherited from ObjetoTransaccional; several methods open their own transaction when
 * TRANS is null and then commit or roll it back themselves. Empty values travel as sentinels (0,
 * DateTime.MinValue, TimeSpan.Zero or an empty string) and the write methods turn most of them
 * into SQL NULL. Binary copies of the object can be restored with Deserializar, whose binder
 * limits which types may appear in the stream.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Capa_Negocio
{
    /// <summary>
    /// Marked serializable so BinaryFormatter can write every field of the object; on the way back
    /// Deserializar checks each type met in the stream against BinderServicioDiscrecional, so a new
    /// field must use a type that binder accepts or restoring the object will throw.
    /// </summary>
    [Serializable]
    public class ServicioDiscrecional : ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// Filled only by LlenaDatos when the row carries an ID_SERVICIO column; no SQL statement
        /// in this class reads or writes it, so setting it has no effect on the database.
        /// </summary>
        private int _ID_SERVICIO;
        private int _ID_REGISTRO;                
        /// <summary>
        /// Together with _SERIE_FACT and Globals.ID_COMPANY this forms the key that every UPDATE
        /// and DELETE here filters on. Insert assigns both itself, so a caller cannot choose the
        /// code or the series of a new row; Update needs them to match an existing row exactly.
        /// </summary>
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;

        private string _DESCRIPCION;
        private string _COD_SERVICIO_TIPO;
        /// <summary>
        /// Display-only descriptions such as this one, _DESC_VEHICULO, _DESC_CLIENTE,
        /// _DESC_CONDUCTOR_1, _DESC_CONDUCTOR_2, _DESC_COMISIONISTA and _DESC_VEHICULO_TIPO are set
        /// only by LlenaDatos from columns the loading query supplies; neither Insert nor Update
        /// sends them, so editing them changes nothing stored.
        /// </summary>
        private string _DESC_SERVICIO_TIPO;
        /// <summary>
        /// The budget links are written by Insert, with 0 stored as NULL, but the SET list of
        /// Update does not contain them, so once a row exists a changed budget code here is not
        /// persisted by Update.
        /// </summary>
        private int _COD_PRESUPUESTO;
        private int _COD_PRESUPUESTO_SERVICIO;
        /// <summary>
        /// Dates and clock times are kept in separate fields. FECHA_SALIDA and FECHA_LLEGADA are
        /// sent as SqlDbType.Date, so any time part they carry is dropped, while the HORA_ fields
        /// carry the time. DateTime.MinValue means no value and becomes NULL in Insert and Update.
        /// </summary>
        private DateTime _FECHA_SALIDA;
        private DateTime _HORA_SALIDA;
        private DateTime _FECHA_LLEGADA;
        private DateTime _HORA_LLEGADA;
        private int _COD_VEHICULO;
        private string _DESC_VEHICULO;
        /// <summary>
        /// Not set by Init, so it stays null until LlenaDatos finds a non-null VEHICULO_PROPIO
        /// column; no statement here writes it back.
        /// </summary>
        private string _VEHICULO_PROPIO;
        /// <summary>
        /// Unlike the other codes, the client code has no zero-to-NULL mapping: Insert and Update
        /// send it as it is, so a service created without a client is stored with COD_CLIENTE 0.
        /// </summary>
        private int _COD_CLIENTE;
        private string _DESC_CLIENTE;
        /// <summary>
        /// Driver codes use 0 for no driver and are stored as NULL in that case.
        /// PublicarServiciosEnMobile only touches rows whose COD_CONDUCTOR_1 is not NULL, so a
        /// service without a first driver is never published by that method.
        /// </summary>
        private int _COD_CONDUCTOR_1;
        private string _DESC_CONDUCTOR_1;
        private int _COD_CONDUCTOR_2;
        private string _DESC_CONDUCTOR_2;
        private string _ANOTACIONES;
        /// <summary>
        /// Sent as SqlDbType.DateTime when set, so its date part is stored along with the time;
        /// MinValue becomes NULL.
        /// </summary>
        private DateTime _HORA_PRESENTACION;
        private string _LUGAR_SALIDA;
        private int _NUM_PLAZAS;
        private decimal _KMS;
        private string _DESC_ITINERARIO;
        private string _OBSERVACIONES;
        private string _COD_FACTURA;
        private string _COD_FACTURA_PRO;
        private string _SERIE_FACT_PRO;
        private string _REFERENCIA;
        private string _COD_FACTURA_FACT_EMPRESA;
        private string _SERIE_FACT_FACT_EMPRESA;
        /// <summary>
        /// Boolean flags such as this one are always sent as bits, never as NULL, so a false here
        /// overwrites the stored value on Update.
        /// </summary>
        private bool _REQUIERE_CINTURON;
        private int _COD_INE;
        private bool _REQUIERE_VEH_ESPECIAL;
        private string _POBLACION_SALIDA;
        private string _POBLACION_LLEGADA;
        private string _DESCRIPCION_AMPLIACION;
        private string _NOTAS_INTERNAS;
        private string _LUGAR_LLEGADA;
        private string _NOMBRE_GRUPO;
        private string _IMPRIMIR_CARTEL;
        private string _UNIFICAR_CONCEPTOS;
        private string _NUM_VUELO;
        /// <summary>
        /// CerrarServicio writes 'C' into the ESTADO column directly in the database without
        /// touching this field, so an object that closed a service still holds its old state in
        /// memory.
        /// </summary>
        private string _ESTADO;
        private bool _VEHICULO_ADAPTADO;
        private string _INCLUIR_ITINERIO_FACT;
        private string _PLACA;
        private string _MOVIL_SMS;
        private string _NO_IMPORTES_RESERVA;
        private int _COD_COMISIONISTA;
        private string _DESC_COMISIONISTA;
        private int _COD_VEHICULO_TIPO;
        private string _DESC_VEHICULO_TIPO;
        private string _GRUPO_RESPONSABLE;
        private string _CIRCUITO;
        private string _SERVICIO_INTERNO;
        private decimal _IMPORTE_COMISIONISTA;
        /// <summary>
        /// MarcarComoLiquidadosComisionista writes 'S' into this column for many rows at once; this
        /// field is not changed by that call.
        /// </summary>
        private string _LIQUIDADO_COMISIONISTA;
        private string _VISITAS;
        private DateTime _FECHA_AVISO;
        private decimal _IMPORTE_CONDUCTOR;
        private bool _AVISO_SERVICIO;
        /// <summary>
        /// Insert writes this code (0 becomes NULL) but Update does not list COD_EXPEDIENTE in its
        /// SET clause, so membership in an expediente changes only through
        /// AsignarServicioAlExpediente, QuitarExpediente, CrearExpediente or the copy path of
        /// Duplicar.
        /// </summary>
        private int _COD_EXPEDIENTE;
        private bool _EXPEDIENTE_IMPORTE_FIJO;
        private string _UNIFICAR_CONCEPTOS_DESCRIPCION;
        /// <summary>
        /// The four tariff codes are tested with "greater than 0" rather than "equal to 0", so a
        /// negative value such as -1 is stored as NULL just like 0.
        /// </summary>
        private int _TARIFA_COD_TARIFA;
        private int _TARIFA_COD_TARIFA_TIPO_SERVICIO;
        private int _TARIFA_COD_TARIFA_SERVICIO;
        private int _TARIFA_COD_VEHICULO_TIPO;
        private string _AVISO_AL_FACTURAR;
        /// <summary>
        /// Both publishing methods set this column to 1 in the database; the field itself only
        /// changes through LlenaDatos or the property setter.
        /// </summary>
        private bool _VISIBLE_PARA_CONDUCTOR;
        /// <summary>
        /// Loaded by LlenaDatos but written by no statement in this class, and not reset by Init,
        /// so it starts as false.
        /// </summary>
        private bool _RECIBIDO_CONDUCTOR;
        private int _COD_BASE;
        private string _NUM_FUEC;
        private int _COD_ASISTENTE;
        private int _COD_CLIENTE_CONTACTO;
        /// <summary>
        /// Not part of Insert, so a new row gets the table default for it. Update does write it,
        /// and because Init does not set it, an object that was not loaded from a row holds
        /// default(DateTime), which equals DateTime.MinValue, and Update then stores NULL.
        /// </summary>
        private DateTime _FECHA_HORA_CREACION;
        private string _TAG;
        private bool _RECIBIDO_CONDUCTOR_2;
        /// <summary>
        /// Written only by UpdateValoracionHoras; Insert and Update leave the stored valuation
        /// untouched.
        /// </summary>
        private TimeSpan _VALORACION_HORAS;
        private bool _NO_FACTURAR;
        private string _COD_TIPO_SERVICIO_PARTE;
        private int _COD_MUNICIPIO_ORIGEN;
        private int _COD_MUNICIPIO_DESTINO;
        private bool _FINDER_ACTIVADO_OV;
        private string _PARADAS_INTERMEDIAS;
        private string _INFO_ALTA_OFICINA_VIRTUAL;
        private bool _PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL;
        /// <summary>
        /// The RVTC pair is filled by LlenaDatos only; no write method here sends either value.
        /// </summary>
        private int _RVTC_ID;
        private bool _RVTC_INICIADO;
        private string _POBLACION_LEJANA;
        private int _COD_MUNICIPIO_LEJANO;
        /// <summary>
        /// Written by Update and CerrarServicio, not by Insert. CerrarServicio tests only the date
        /// part of this value when deciding to store NULL, while Update compares the whole value
        /// with DateTime.MinValue.
        /// </summary>
        private DateTime _FECHA_HORA_SALIDA_HACIA_SERVICIO;
        private string _COOR_X_LUGAR_SALIDA;
        private string _COOR_Y_LUGAR_SALIDA;
        private string _COOR_X_LUGAR_LLEGADA;
        private string _COOR_Y_LUGAR_LLEGADA;
        private bool _INCLUIR_PASAJEROS_EN_FACTURA;
        private string _LUGAR_LEJANO;
        private bool _ES_REFUERZO;
        /// <summary>
        /// The only boolean whose starting value in Init is true rather than false.
        /// </summary>
        private bool _INCLUIR_ITINERARIO_EN_RESERVA;
        private string _W2M_OPERATIVA_VEHICULO;

        public int ID_SERVICIO
        {
            get { return _ID_SERVICIO; }
            set { _ID_SERVICIO = value; }
        }
        /// <summary>
        /// Insert overwrites this with the next free code before building its parameters, so a
        /// value set by a caller before Insert is lost; after Insert it holds the code of the new
        /// row.
        /// </summary>
        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }
        /// <summary>
        /// Insert replaces this with Globals.SerieFact_Activa; for Update, Delete and the other
        /// keyed methods it must hold the series of the stored row.
        /// </summary>
        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string COD_SERVICIO_TIPO
        {
            get { return _COD_SERVICIO_TIPO; }
            set { _COD_SERVICIO_TIPO = value; }
        }
        public string DESC_SERVICIO_TIPO
        {
            get { return _DESC_SERVICIO_TIPO; }
            set { _DESC_SERVICIO_TIPO = value; }
        }
        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }
        public int COD_PRESUPUESTO_SERVICIO
        {
            get { return _COD_PRESUPUESTO_SERVICIO; }
            set { _COD_PRESUPUESTO_SERVICIO = value; }
        }
        public DateTime FECHA_SALIDA
        {
            get { return _FECHA_SALIDA; }
            set { _FECHA_SALIDA = value; }
        }
        /// <summary>
        /// Holds a full DateTime even though a separate FECHA_SALIDA exists; code that compares
        /// departure times should read the time from here and the day from FECHA_SALIDA.
        /// </summary>
        public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }
        public DateTime FECHA_LLEGADA
        {
            get { return _FECHA_LLEGADA; }
            set { _FECHA_LLEGADA = value; }
        }
        public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string DESC_VEHICULO
        {
            get { return _DESC_VEHICULO; }
            set { _DESC_VEHICULO = value; }
        }
        public string VEHICULO_PROPIO
        {
            get { return _VEHICULO_PROPIO; }
            set { _VEHICULO_PROPIO = value; }
        }
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }
        public string DESC_CLIENTE
        {
            get { return _DESC_CLIENTE; }
            set { _DESC_CLIENTE = value; }
        }
        public int COD_CONDUCTOR_1
        {
            get { return _COD_CONDUCTOR_1; }
            set { _COD_CONDUCTOR_1 = value; }
        }
        public string DESC_CONDUCTOR_1
        {
            get { return _DESC_CONDUCTOR_1; }
            set { _DESC_CONDUCTOR_1 = value; }
        }
        public int COD_CONDUCTOR_2
        {
            get { return _COD_CONDUCTOR_2; }
            set { _COD_CONDUCTOR_2 = value; }
        }
        public string DESC_CONDUCTOR_2
        {
            get { return _DESC_CONDUCTOR_2; }
            set { _DESC_CONDUCTOR_2 = value; }
        }
        public string ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }
        public DateTime HORA_PRESENTACION
        {
            get { return _HORA_PRESENTACION; }
            set { _HORA_PRESENTACION = value; }
        }
        public string LUGAR_SALIDA
        {
            get { return _LUGAR_SALIDA; }
            set { _LUGAR_SALIDA = value; }
        }
        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }
        public decimal KMS
        {
            get { return _KMS; }
            set { _KMS = value; }
        }
        public string DESC_ITINERARIO
        {
            get { return _DESC_ITINERARIO; }
            set { _DESC_ITINERARIO = value; }
        }
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }
        public string COD_FACTURA_PRO
        {
            get { return _COD_FACTURA_PRO; }
            set { _COD_FACTURA_PRO = value; }
        }
        public string SERIE_FACT_PRO
        {
            get { return _SERIE_FACT_PRO; }
            set { _SERIE_FACT_PRO = value; }
        }
        public string REFERENCIA
        {
            get { return _REFERENCIA; }
            set { _REFERENCIA = value; }
        }
        public string COD_FACTURA_FACT_EMPRESA
        {
            get { return _COD_FACTURA_FACT_EMPRESA; }
            set { _COD_FACTURA_FACT_EMPRESA = value; }
        }
        public string SERIE_FACT_FACT_EMPRESA
        {
            get { return _SERIE_FACT_FACT_EMPRESA; }
            set { _SERIE_FACT_FACT_EMPRESA = value; }
        }
        public bool REQUIERE_CINTURON
        {
            get { return _REQUIERE_CINTURON; }
            set { _REQUIERE_CINTURON = value; }
        }
        public int COD_INE
        {
            get { return _COD_INE; }
            set { _COD_INE = value; }
        }
        public bool REQUIERE_VEH_ESPECIAL
        {
            get { return _REQUIERE_VEH_ESPECIAL; }
            set { _REQUIERE_VEH_ESPECIAL = value; }
        }
        public string POBLACION_SALIDA
        {
            get { return _POBLACION_SALIDA; }
            set { _POBLACION_SALIDA = value; }
        }
        public string POBLACION_LLEGADA
        {
            get { return _POBLACION_LLEGADA; }
            set { _POBLACION_LLEGADA = value; }
        }
        public string DESCRIPCION_AMPLIACION
        {
            get { return _DESCRIPCION_AMPLIACION; }
            set { _DESCRIPCION_AMPLIACION = value; }
        }
        public string NOTAS_INTERNAS
        {
            get { return _NOTAS_INTERNAS; }
            set { _NOTAS_INTERNAS = value; }
        }
        public string LUGAR_LLEGADA
        {
            get { return _LUGAR_LLEGADA; }
            set { _LUGAR_LLEGADA = value; }
        }
        public string NOMBRE_GRUPO
        {
            get { return _NOMBRE_GRUPO; }
            set { _NOMBRE_GRUPO = value; }
        }
        public string IMPRIMIR_CARTEL
        {
            get { return _IMPRIMIR_CARTEL; }
            set { _IMPRIMIR_CARTEL = value; }
        }
        public string UNIFICAR_CONCEPTOS
        {
            get { return _UNIFICAR_CONCEPTOS; }
            set { _UNIFICAR_CONCEPTOS = value; }
        }
        public string NUM_VUELO
        {
            get { return _NUM_VUELO; }
            set { _NUM_VUELO = value; }
        }
        /// <summary>
        /// Free-text state code; the only literal value this class writes is 'C', from
        /// CerrarServicio.
        /// </summary>
        public string ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
        public bool VEHICULO_ADAPTADO
        {
            get { return _VEHICULO_ADAPTADO; }
            set { _VEHICULO_ADAPTADO = value; }
        }
        public string INCLUIR_ITINERIO_FACT
        {
            get { return _INCLUIR_ITINERIO_FACT; }
            set { _INCLUIR_ITINERIO_FACT = value; }
        }
        public string PLACA
        {
            get { return _PLACA; }
            set { _PLACA = value; }
        }
        public string MOVIL_SMS
        {
            get { return String.Empty; }
            set { _MOVIL_SMS = String.Empty; }
        }
        public string NO_IMPORTES_RESERVA
        {
            get { return String.Empty; }
            set { _NO_IMPORTES_RESERVA = String.Empty; }
        }
        public int COD_COMISIONISTA
        {
            get { return _COD_COMISIONISTA; }
            set { _COD_COMISIONISTA = value; }
        }
        public string DESC_COMISIONISTA
        {
            get { return _DESC_COMISIONISTA; }
            set { _DESC_COMISIONISTA = value; }
        }
        public int COD_VEHICULO_TIPO
        {
            get
            {
                return _COD_VEHICULO_TIPO;
            }
            set
            {
                _COD_VEHICULO_TIPO = value;
            }

        }
        public string DESC_VEHICULO_TIPO
        {
            get
            {
                return _DESC_VEHICULO_TIPO;
            }
            set
            {
                _DESC_VEHICULO_TIPO = value;
            }
        }
        public string GRUPO_RESPONSABLE
        {
            get { return _GRUPO_RESPONSABLE; }
            set { _GRUPO_RESPONSABLE = value; }
        }
        public string CIRCUITO
        {
            get { return _CIRCUITO; }
            set { _CIRCUITO = value; }
        }
        public string SERVICIO_INTERNO
        {
            get { return _SERVICIO_INTERNO; }
            set { _SERVICIO_INTERNO = value; }
        }
        public decimal IMPORTE_COMISIONISTA
        {
            get { return _IMPORTE_COMISIONISTA; }
            set { _IMPORTE_COMISIONISTA = value; }
        }
        public string LIQUIDADO_COMISIONISTA
        {
            get { return _LIQUIDADO_COMISIONISTA; }
            set { _LIQUIDADO_COMISIONISTA = value; }
        }
        public string VISITAS
        {
            get { return String.Empty; }
            set { _VISITAS = String.Empty; }
        }
        public DateTime FECHA_AVISO
        {
            get { return DateTime.MinValue; }
            set { _FECHA_AVISO = DateTime.MinValue; }
        }
        public decimal IMPORTE_CONDUCTOR
        {
            get { return _IMPORTE_CONDUCTOR; }
            set { _IMPORTE_CONDUCTOR = value; }
        }
        public bool AVISO_SERVICIO
        {
            get { return _AVISO_SERVICIO; }
            set { _AVISO_SERVICIO = value; }
        }
        public int COD_EXPEDIENTE
        {
            get { return _COD_EXPEDIENTE; }
            set { _COD_EXPEDIENTE = value; }
        }
        public bool EXPEDIENTE_IMPORTE_FIJO
        {
            get { return _EXPEDIENTE_IMPORTE_FIJO; }
            set { _EXPEDIENTE_IMPORTE_FIJO = value; }
        }
        public string UNIFICAR_CONCEPTOS_DESCRIPCION
        {
            get { return _UNIFICAR_CONCEPTOS_DESCRIPCION; }
            set { _UNIFICAR_CONCEPTOS_DESCRIPCION = value; }
        }
        public int TARIFA_COD_TARIFA
        {
            get { return _TARIFA_COD_TARIFA; }
            set { _TARIFA_COD_TARIFA = value; }
        }
        public int TARIFA_COD_TARIFA_TIPO_SERVICIO
        {
            get { return _TARIFA_COD_TARIFA_TIPO_SERVICIO; }
            set { _TARIFA_COD_TARIFA_TIPO_SERVICIO = value; }
        }
        public int TARIFA_COD_TARIFA_SERVICIO
        {
            get { return _TARIFA_COD_TARIFA_SERVICIO; }
            set { _TARIFA_COD_TARIFA_SERVICIO = value; }
        }
        public int TARIFA_COD_VEHICULO_TIPO
        {
            get { return _TARIFA_COD_VEHICULO_TIPO; }
            set { _TARIFA_COD_VEHICULO_TIPO = value; }
        }
        public string AVISO_AL_FACTURAR
        {
            get { return _AVISO_AL_FACTURAR; }
            set { _AVISO_AL_FACTURAR = value; }
        }
        public bool VISIBLE_PARA_CONDUCTOR
        {
            get { return _VISIBLE_PARA_CONDUCTOR; }
            set { _VISIBLE_PARA_CONDUCTOR = value; }
        }
        public bool RECIBIDO_CONDUCTOR
        {
            get { return _RECIBIDO_CONDUCTOR; }
            set { _RECIBIDO_CONDUCTOR = value; }
        }
        public int COD_BASE
        {
            get { return _COD_BASE; }
            set { _COD_BASE = value; }
        }
        public string NUM_FUEC
        {
            get { return _NUM_FUEC; }
            set { _NUM_FUEC = value; }
        }
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
        public int COD_CLIENTE_CONTACTO
        {
            get { return _COD_CLIENTE_CONTACTO; }
            set { _COD_CLIENTE_CONTACTO = value; }
        }
        public DateTime FECHA_HORA_CREACION
        {
            get { return _FECHA_HORA_CREACION; }
            set { _FECHA_HORA_CREACION = value; }
        }
        public string TAG
        {
            get
            {
                return _TAG;
            }
            set
            {
                _TAG = value;
            }
        }
        public bool RECIBIDO_CONDUCTOR_2
        {
            get { return _RECIBIDO_CONDUCTOR_2; }
            set { _RECIBIDO_CONDUCTOR_2 = value; }
        }
        /// <summary>
        /// A TimeSpan that must fit the SQL time type when written by UpdateValoracionHoras, that
        /// is stay below 24 hours.
        /// </summary>
        public TimeSpan VALORACION_HORAS
        {
            get { return _VALORACION_HORAS; }
            set { _VALORACION_HORAS = value; }
        }
        public bool NO_FACTURAR
        {
            get { return _NO_FACTURAR; }
            set { _NO_FACTURAR = value; }
        }
        public string COD_TIPO_SERVICIO_PARTE
        {
            get { return _COD_TIPO_SERVICIO_PARTE; }
            set { _COD_TIPO_SERVICIO_PARTE = value; }
        }
        public int COD_MUNICIPIO_ORIGEN
        {
            get { return _COD_MUNICIPIO_ORIGEN; }
            set { _COD_MUNICIPIO_ORIGEN = value; }
        }
        public int COD_MUNICIPIO_DESTINO
        {
            get { return _COD_MUNICIPIO_DESTINO; }
            set { _COD_MUNICIPIO_DESTINO = value; }
        }
        public bool FINDER_ACTIVADO_OV
        {
            get { return _FINDER_ACTIVADO_OV; }
            set { _FINDER_ACTIVADO_OV = value; }
        }
        public string PARADAS_INTERMEDIAS
        {
            get { return _PARADAS_INTERMEDIAS; }
            set { _PARADAS_INTERMEDIAS = value; }
        }
        public string INFO_ALTA_OFICINA_VIRTUAL
        {
            get { return _INFO_ALTA_OFICINA_VIRTUAL; }
            set { _INFO_ALTA_OFICINA_VIRTUAL = value; }
        }
        public bool PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL
        {
            get { return _PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL; }
            set { _PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = value; }
        }
        public int RVTC_ID
        {
            get
            {
                return _RVTC_ID;
            }
            set
            {
                _RVTC_ID = value;
            }
        }
        public bool RVTC_INICIADO
        {
            get
            {
                return _RVTC_INICIADO;
            }
            set
            {
                _RVTC_INICIADO = value;
            }
        }
        public string POBLACION_LEJANA
        {
            get { return _POBLACION_LEJANA; }
            set { _POBLACION_LEJANA = value; }
        }
        public int COD_MUNICIPIO_LEJANO
        {
            get { return _COD_MUNICIPIO_LEJANO; }
            set { _COD_MUNICIPIO_LEJANO = value; }
        }
        public DateTime FECHA_HORA_SALIDA_HACIA_SERVICIO
        {
            get { return _FECHA_HORA_SALIDA_HACIA_SERVICIO; }
            set { _FECHA_HORA_SALIDA_HACIA_SERVICIO = value; }
        }
        public string COOR_X_LUGAR_SALIDA
        {
            get { return _COOR_X_LUGAR_SALIDA; }
            set { _COOR_X_LUGAR_SALIDA = value; }
        }
        public string COOR_Y_LUGAR_SALIDA
        {
            get { return _COOR_Y_LUGAR_SALIDA; }
            set { _COOR_Y_LUGAR_SALIDA = value; }
        }
        public string COOR_X_LUGAR_LLEGADA
        {
            get { return _COOR_X_LUGAR_LLEGADA; }
            set { _COOR_X_LUGAR_LLEGADA = value; }
        }
        public string COOR_Y_LUGAR_LLEGADA
        {
            get { return _COOR_Y_LUGAR_LLEGADA; }
            set { _COOR_Y_LUGAR_LLEGADA = value; }
        }
        public bool INCLUIR_PASAJEROS_EN_FACTURA
        {
            get { return _INCLUIR_PASAJEROS_EN_FACTURA; }
            set { _INCLUIR_PASAJEROS_EN_FACTURA = value; }
        }
        public string LUGAR_LEJANO
        {
            get { return _LUGAR_LEJANO; }
            set { _LUGAR_LEJANO = value; }
        }
        public bool ES_REFUERZO
        {
            get { return _ES_REFUERZO; }
            set { _ES_REFUERZO = value; }
        }
        public bool INCLUIR_ITINERARIO_EN_RESERVA
        {
            get { return _INCLUIR_ITINERARIO_EN_RESERVA; }
            set { _INCLUIR_ITINERARIO_EN_RESERVA = value; }
        }
        public string W2M_OPERATIVA_VEHICULO
        {
            get { return _W2M_OPERATIVA_VEHICULO; }
            set { _W2M_OPERATIVA_VEHICULO = value; }
        }

        public int NuevoCodigoCambioSerie = -1;

        public String _ser_estado = string.Empty;
        public String _ser_motivo = string.Empty;



        /// <summary>
        /// Every new instance starts from Init's defaults, which lets LlenaDatos overwrite only the
        /// columns that are present and non-null while the rest keep an empty sentinel.
        /// </summary>
        public ServicioDiscrecional()
        {
            Init();
        }
        /// <summary>
        /// Puts each field to its empty sentinel: 0 for numbers, String.Empty for text,
        /// DateTime.MinValue for dates, TimeSpan.Zero and false. Fields left out, such as
        /// _VEHICULO_PROPIO, _UNIFICAR_CONCEPTOS_DESCRIPCION, _FECHA_HORA_CREACION and
        /// _FECHA_HORA_SALIDA_HACIA_SERVICIO, keep CLR defaults: null for strings and
        /// default(DateTime), which equals MinValue, so the date checks in the write methods still
        /// treat them as empty. The only non-empty defaults are "N" for _SERVICIO_INTERNO and true
        /// for _INCLUIR_ITINERARIO_EN_RESERVA.
        /// </summary>
        private void Init()
        {
            _ID_SERVICIO = 0; 
            _COD_SERV_DISCRE = 0; 
            _SERIE_FACT = String.Empty; 

            _DESCRIPCION = String.Empty; 
            _COD_SERVICIO_TIPO = String.Empty; 
            _DESC_SERVICIO_TIPO = String.Empty;
            _COD_PRESUPUESTO = 0; 
            _COD_PRESUPUESTO_SERVICIO = 0; 
            _FECHA_SALIDA = DateTime.MinValue; 
            _HORA_SALIDA = DateTime.MinValue; 
            _FECHA_LLEGADA = DateTime.MinValue; 
            _HORA_LLEGADA = DateTime.MinValue; 
            _COD_VEHICULO = 0; 
            _DESC_VEHICULO = String.Empty; 
            _COD_CLIENTE = 0; 
            _DESC_CLIENTE = String.Empty; 
            _COD_CONDUCTOR_1 = 0; 
            _DESC_CONDUCTOR_1 = String.Empty; 
            _COD_CONDUCTOR_2 = 0; 
            _DESC_CONDUCTOR_2 = String.Empty; 
            _ANOTACIONES = String.Empty; 
            _HORA_PRESENTACION = DateTime.MinValue; 
            _LUGAR_SALIDA = String.Empty; 
            _NUM_PLAZAS = 0; 
            _KMS = 0; 
            _DESC_ITINERARIO = String.Empty; 
            _OBSERVACIONES = String.Empty; 
            _COD_FACTURA = String.Empty; 
            _COD_FACTURA_PRO = String.Empty; 
            _SERIE_FACT_PRO = String.Empty; 
            _REFERENCIA = string.Empty;
            _COD_FACTURA_FACT_EMPRESA = string.Empty;
            _SERIE_FACT_FACT_EMPRESA = string.Empty;
            _REQUIERE_CINTURON = false; 
            _COD_INE = 0; 
            _REQUIERE_VEH_ESPECIAL = false; 
            _POBLACION_SALIDA = String.Empty; 
            _POBLACION_LLEGADA = String.Empty; 
            _DESCRIPCION_AMPLIACION = String.Empty; 
            _NOTAS_INTERNAS = String.Empty; 
            _LUGAR_LLEGADA = String.Empty; 
            _NOMBRE_GRUPO = String.Empty; 
            _IMPRIMIR_CARTEL = String.Empty; 
            _UNIFICAR_CONCEPTOS = string.Empty; 
            _NUM_VUELO = string.Empty; 
            _ESTADO = String.Empty; 
            _VEHICULO_ADAPTADO = false; 
            _INCLUIR_ITINERIO_FACT = String.Empty; 
            _PLACA = String.Empty; 
            _MOVIL_SMS = String.Empty; 
            _NO_IMPORTES_RESERVA = string.Empty; 
            _COD_COMISIONISTA = 0; 
            _DESC_COMISIONISTA = String.Empty; 
            _COD_VEHICULO_TIPO = 0; 
            _DESC_VEHICULO_TIPO = String.Empty; 
            _GRUPO_RESPONSABLE = String.Empty; 
            _CIRCUITO = string.Empty; 
            _SERVICIO_INTERNO = "N"; //si el servicio es interno
            _IMPORTE_COMISIONISTA = 0; 
            _LIQUIDADO_COMISIONISTA = String.Empty; 
            _VISITAS = string.Empty; 
            _FECHA_AVISO = DateTime.MinValue; 
            _IMPORTE_CONDUCTOR = 0; 
            _AVISO_SERVICIO = false; 
            _COD_EXPEDIENTE = 0; 
            _EXPEDIENTE_IMPORTE_FIJO = false; 
            _TARIFA_COD_TARIFA = 0; 
            _TARIFA_COD_TARIFA_TIPO_SERVICIO = 0; 
            _TARIFA_COD_TARIFA_SERVICIO = 0; 
            _TARIFA_COD_VEHICULO_TIPO = 0; 
            _AVISO_AL_FACTURAR = String.Empty; 
            _VISIBLE_PARA_CONDUCTOR = false; 
            _COD_BASE = 0; 
            _NUM_FUEC = String.Empty; 
            _COD_ASISTENTE = 0; 
            _COD_CLIENTE_CONTACTO = 0; 
            _TAG = String.Empty; 
            _VALORACION_HORAS = TimeSpan.Zero; 
            _NO_FACTURAR = false; 
            _COD_TIPO_SERVICIO_PARTE = String.Empty; 
            _COD_MUNICIPIO_ORIGEN = 0; 
            _COD_MUNICIPIO_DESTINO = 0; 
            _FINDER_ACTIVADO_OV = false; 
            _PARADAS_INTERMEDIAS = string.Empty; 
            _INFO_ALTA_OFICINA_VIRTUAL = string.Empty; 
            _PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = false; 
            _RVTC_ID = 0; 
            _RVTC_INICIADO = false; 
            _POBLACION_LEJANA = String.Empty; 
            _COD_MUNICIPIO_LEJANO = 0; 

            _COOR_X_LUGAR_SALIDA = String.Empty; 
            _COOR_Y_LUGAR_SALIDA = String.Empty; 
            _COOR_X_LUGAR_LLEGADA = String.Empty; 
            _COOR_Y_LUGAR_LLEGADA = String.Empty; 
            _INCLUIR_PASAJEROS_EN_FACTURA = false; 
            _LUGAR_LEJANO = String.Empty; 

            _ES_REFUERZO = false; 

            // Because this starts true, Insert writes 1 for INCLUIR_ITINERARIO_EN_RESERVA on a new
            // service unless a caller clears it first.
            _INCLUIR_ITINERARIO_EN_RESERVA = true; 
            _W2M_OPERATIVA_VEHICULO = string.Empty; 
        }
        /// <summary>
        /// Creates the row in SERV_DISCRE from this object and returns whatever EjecutarComandoSQL
        /// returns; the new key stays in COD_SERV_DISCRE and SERIE_FACT for the caller. Columns not
        /// listed in the INSERT (FECHA_HORA_CREACION, VALORACION_HORAS, RECIBIDO_CONDUCTOR,
        /// RECIBIDO_CONDUCTOR_2, RVTC_ID, RVTC_INICIADO, FECHA_HORA_SALIDA_HACIA_SERVICIO) take the
        /// table's defaults, so values set on those fields before Insert are not stored.
        /// </summary>
        public int Insert()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            string sSQL = "INSERT INTO "+
                "	SERV_DISCRE( "+
                "		ID_COMPANY, "+
                "		COD_SERV_DISCRE, "+
                "		SERIE_FACT, "+
                "		DESCRIPCION, "+
                "		COD_SERVICIO_TIPO, "+
                "		COD_PRESUPUESTO, "+
                "		COD_PRESUPUESTO_SERVICIO, "+
                "		FECHA_SALIDA, "+
                "		HORA_SALIDA, "+
                "		FECHA_LLEGADA, "+
                "		HORA_LLEGADA, "+
                "		COD_VEHICULO, "+
                "		COD_CLIENTE, "+
                "		COD_CONDUCTOR_1, "+
                "		COD_CONDUCTOR_2, "+
                "		ANOTACIONES, "+
                "		HORA_PRESENTACION, "+
                "		LUGAR_SALIDA, "+
                "		NUM_PLAZAS, "+
                "		KMS, "+
                "		DESC_ITINERARIO, "+
                "		OBSERVACIONES, "+
                "		COD_FACTURA, "+
                "		COD_FACTURA_PRO, "+
                "		SERIE_FACT_PRO, "+
                "		REFERENCIA, "+
                "		COD_FACTURA_FACT_EMPRESA, "+
                "		SERIE_FACT_FACT_EMPRESA, "+
                "		REQUIERE_CINTURON, "+
                "		COD_INE, "+
                "		REQUIERE_VEH_ESPECIAL, "+
                "		POBLACION_SALIDA, "+
                "		POBLACION_LLEGADA, "+
                "		DESCRIPCION_AMPLIACION, "+
                "		NOTAS_INTERNAS, "+
                "		LUGAR_LLEGADA, "+
                "		NOMBRE_GRUPO, "+
                "		IMPRIMIR_CARTEL, "+
                "		UNIFICAR_CONCEPTOS, "+
                "		NUM_VUELO, "+
                "		ESTADO, "+
                "		VEHICULO_ADAPTADO, "+
                "		INCLUIR_ITINERIO_FACT, "+
                "		PLACA, "+
                "		MOVIL_SMS, "+
                "		NO_IMPORTES_RESERVA, "+
                "		COD_COMISIONISTA, "+
                "		COD_VEHICULO_TIPO, "+
                "		GRUPO_RESPONSABLE, "+
                "		CIRCUITO, "+
                "		SERVICIO_INTERNO, "+
                "		IMPORTE_COMISIONISTA, "+
                "		LIQUIDADO_COMISIONISTA, "+
                "		VISITAS, "+
                "		FECHA_AVISO, "+
                "		IMPORTE_CONDUCTOR, "+
                "		AVISO_SERVICIO, "+
                "		COD_EXPEDIENTE, "+
                "		EXPEDIENTE_IMPORTE_FIJO, "+
                "		UNIFICAR_CONCEPTOS_DESCRIPCION, "+
                "		TARIFA_COD_TARIFA, "+
                "		TARIFA_COD_TARIFA_TIPO_SERVICIO, "+
                "		TARIFA_COD_TARIFA_SERVICIO, "+
                "		TARIFA_COD_VEHICULO_TIPO, "+
                "		AVISO_AL_FACTURAR, "+
                "		VISIBLE_PARA_CONDUCTOR, "+
                "		COD_BASE, "+
                "		NUM_FUEC, "+
                "		COD_ASISTENTE, "+
                "		COD_CLIENTE_CONTACTO, "+
                "		TAG, "+
                "		NO_FACTURAR, "+
                "		COD_TIPO_SERVICIO_PARTE, "+
                "		COD_MUNICIPIO_ORIGEN, "+
                "		COD_MUNICIPIO_DESTINO, "+
                "		FINDER_ACTIVADO_OV, "+
                "		PARADAS_INTERMEDIAS, "+
                "		INFO_ALTA_OFICINA_VIRTUAL, "+
                "		PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL, "+
                "		POBLACION_LEJANA, "+
                "		COD_MUNICIPIO_LEJANO, "+
                "		COOR_X_LUGAR_SALIDA, "+
                "		COOR_Y_LUGAR_SALIDA, "+
                "		COOR_X_LUGAR_LLEGADA, "+
                "		COOR_Y_LUGAR_LLEGADA, "+
                "		INCLUIR_PASAJEROS_EN_FACTURA, "+
                "		LUGAR_LEJANO,"+
                "       ES_REFUERZO,"+
                "       INCLUIR_ITINERARIO_EN_RESERVA,"+
                "       W2M_OPERATIVA_VEHICULO"+
                "	) VALUES "+
                "	( "+
                "		@ID_COMPANY, "+
                "		@COD_SERV_DISCRE, "+
                "		@SERIE_FACT, "+
                "		@DESCRIPCION, "+
                "		@COD_SERVICIO_TIPO, "+
                "		@COD_PRESUPUESTO, "+
                "		@COD_PRESUPUESTO_SERVICIO, "+
                "		@FECHA_SALIDA, "+
                "		@HORA_SALIDA, "+
                "		@FECHA_LLEGADA, "+
                "		@HORA_LLEGADA, "+
                "		@COD_VEHICULO, "+
                "		@COD_CLIENTE, "+
                "		@COD_CONDUCTOR_1, "+
                "		@COD_CONDUCTOR_2, "+
                "		@ANOTACIONES, "+
                "		@HORA_PRESENTACION, "+
                "		@LUGAR_SALIDA, "+
                "		@NUM_PLAZAS, "+
                "		@KMS, "+
                "		@DESC_ITINERARIO, "+
                "		@OBSERVACIONES, "+
                "		@COD_FACTURA, "+
                "		@COD_FACTURA_PRO, "+
                "		@SERIE_FACT_PRO, "+
                "		@REFERENCIA, "+
                "		@COD_FACTURA_FACT_EMPRESA, "+
                "		@SERIE_FACT_FACT_EMPRESA, "+
                "		@REQUIERE_CINTURON, "+
                "		@COD_INE, "+
                "		@REQUIERE_VEH_ESPECIAL, "+
                "		@POBLACION_SALIDA, "+
                "		@POBLACION_LLEGADA, "+
                "		@DESCRIPCION_AMPLIACION, "+
                "		@NOTAS_INTERNAS, "+
                "		@LUGAR_LLEGADA, "+
                "		@NOMBRE_GRUPO, "+
                "		@IMPRIMIR_CARTEL, "+
                "		@UNIFICAR_CONCEPTOS, "+
                "		@NUM_VUELO, "+
                "		@ESTADO, "+
                "		@VEHICULO_ADAPTADO, "+
                "		@INCLUIR_ITINERIO_FACT, "+
                "		@PLACA, "+
                "		@MOVIL_SMS, "+
                "		@NO_IMPORTES_RESERVA, "+
                "		@COD_COMISIONISTA, "+
                "		@COD_VEHICULO_TIPO, "+
                "		@GRUPO_RESPONSABLE, "+
                "		@CIRCUITO, "+
                "		@SERVICIO_INTERNO, "+
                "		@IMPORTE_COMISIONISTA, "+
                "		@LIQUIDADO_COMISIONISTA, "+
                "		@VISITAS, "+
                "		@FECHA_AVISO, "+
                "		@IMPORTE_CONDUCTOR, "+
                "		@AVISO_SERVICIO, "+
                "		@COD_EXPEDIENTE, "+
                "		@EXPEDIENTE_IMPORTE_FIJO, "+
                "		@UNIFICAR_CONCEPTOS_DESCRIPCION, "+
                "		@TARIFA_COD_TARIFA, "+
                "		@TARIFA_COD_TARIFA_TIPO_SERVICIO, "+
                "		@TARIFA_COD_TARIFA_SERVICIO, "+
                "		@TARIFA_COD_VEHICULO_TIPO, "+
                "		@AVISO_AL_FACTURAR, "+
                "		@VISIBLE_PARA_CONDUCTOR, "+
                "		@COD_BASE, "+
                "		@NUM_FUEC, "+
                "		@COD_ASISTENTE, "+
                "		@COD_CLIENTE_CONTACTO, "+
                "		@TAG, "+
                "		@NO_FACTURAR, "+
                "		@COD_TIPO_SERVICIO_PARTE, "+
                "		@COD_MUNICIPIO_ORIGEN, "+
                "		@COD_MUNICIPIO_DESTINO, "+
                "		@FINDER_ACTIVADO_OV, "+
                "		@PARADAS_INTERMEDIAS, "+
                "		@INFO_ALTA_OFICINA_VIRTUAL, "+
                "		@PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL, "+
                "		@POBLACION_LEJANA, "+
                "		@COD_MUNICIPIO_LEJANO, "+
                "		@COOR_X_LUGAR_SALIDA, "+
                "		@COOR_Y_LUGAR_SALIDA, "+
                "		@COOR_X_LUGAR_LLEGADA, "+
                "		@COOR_Y_LUGAR_LLEGADA, "+
                "		@INCLUIR_PASAJEROS_EN_FACTURA, "+
                "		@LUGAR_LEJANO,"+
                "       @ES_REFUERZO,"+
                "       @INCLUIR_ITINERARIO_EN_RESERVA,"+
                "       @W2M_OPERATIVA_VEHICULO "+
                "	); ";


            // The next code is read on the same TRANS as the INSERT that uses it, so both belong
            // to one unit of work when a transaction is set. Whatever RecuperaId returns is
            // incremented by one: a result of 41 makes the new row 42.
            ConsultaServicioDiscrecional cd = new ConsultaServicioDiscrecional();
            cd.TRANS = TRANS;
            COD_SERV_DISCRE = cd.RecuperaId() + 1;
            // The series is forced to the active one before any parameter is built, so a series
            // set by the caller is discarded and the new row always lands in
            // Globals.SerieFact_Activa.
            SERIE_FACT = Globals.SerieFact_Activa;
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // An empty code becomes NULL; this test does not catch a null string, which is passed
            // on unchanged to the parameter list.
            if (COD_SERVICIO_TIPO == string.Empty)
                parameters.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
            else
                parameters.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            // A code of 0 is the "no value" sentinel and is stored as NULL, so a service never
            // carries a budget code 0 in the table. The same rule is applied to the vehicle,
            // driver, commission agent, vehicle type, expediente, assistant, municipality and
            // remote municipality codes below.
            if (COD_PRESUPUESTO == 0)
                parameters.Add("COD_PRESUPUESTO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            if (COD_PRESUPUESTO_SERVICIO == 0)
                parameters.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, COD_PRESUPUESTO_SERVICIO);
            // DateTime.MinValue marks an empty date. A fresh object that never had its departure
            // date set therefore inserts FECHA_SALIDA as NULL rather than the year-one date.
            if (FECHA_SALIDA == DateTime.MinValue)
                parameters.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (HORA_SALIDA == DateTime.MinValue)
                parameters.Add("HORA_SALIDA", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (FECHA_LLEGADA == DateTime.MinValue)
                parameters.Add("FECHA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
            if (HORA_LLEGADA == DateTime.MinValue)
                parameters.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            if (COD_VEHICULO == 0)
                parameters.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            // Sent without a sentinel test; see the client field for the effect of 0.
            parameters.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            if (COD_CONDUCTOR_1 == 0)
                parameters.Add("COD_CONDUCTOR_1", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_CONDUCTOR_1", SqlDbType.Int, COD_CONDUCTOR_1);
            if (COD_CONDUCTOR_2 == 0)
                parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, COD_CONDUCTOR_2);
            // Text values such as this one go through without an empty-to-NULL mapping; only the
            // codes tested explicitly in this method are turned into NULL.
            parameters.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            if (HORA_PRESENTACION == DateTime.MinValue)
                parameters.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
            parameters.Add("LUGAR_SALIDA", SqlDbType.VarChar, LUGAR_SALIDA);
            // Seat count and kilometres are sent as they are, so 0 is stored as 0 and not as NULL.
            parameters.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            parameters.Add("KMS", SqlDbType.Real, KMS);
            parameters.Add("DESC_ITINERARIO", SqlDbType.VarChar, DESC_ITINERARIO);
            parameters.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            parameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parameters.Add("COD_FACTURA_PRO", SqlDbType.VarChar, COD_FACTURA_PRO);
            parameters.Add("SERIE_FACT_PRO", SqlDbType.VarChar, SERIE_FACT_PRO);
            parameters.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            parameters.Add("COD_FACTURA_FACT_EMPRESA", SqlDbType.VarChar, COD_FACTURA_FACT_EMPRESA);
            parameters.Add("SERIE_FACT_FACT_EMPRESA", SqlDbType.VarChar, SERIE_FACT_FACT_EMPRESA);
            parameters.Add("REQUIERE_CINTURON", SqlDbType.Bit, REQUIERE_CINTURON);
            parameters.Add("COD_INE", SqlDbType.Int, COD_INE);
            parameters.Add("REQUIERE_VEH_ESPECIAL", SqlDbType.Bit, REQUIERE_VEH_ESPECIAL);
            parameters.Add("POBLACION_SALIDA", SqlDbType.NVarChar, POBLACION_SALIDA);
            parameters.Add("POBLACION_LLEGADA", SqlDbType.NVarChar, POBLACION_LLEGADA);
            parameters.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            parameters.Add("NOTAS_INTERNAS", SqlDbType.VarChar, NOTAS_INTERNAS);
            parameters.Add("LUGAR_LLEGADA", SqlDbType.VarChar, LUGAR_LLEGADA);
            parameters.Add("NOMBRE_GRUPO", SqlDbType.VarChar, NOMBRE_GRUPO);
            parameters.Add("IMPRIMIR_CARTEL", SqlDbType.VarChar, IMPRIMIR_CARTEL);
            parameters.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            parameters.Add("NUM_VUELO", SqlDbType.VarChar, NUM_VUELO);
            parameters.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parameters.Add("VEHICULO_ADAPTADO", SqlDbType.Bit, VEHICULO_ADAPTADO);
            parameters.Add("INCLUIR_ITINERIO_FACT", SqlDbType.VarChar, INCLUIR_ITINERIO_FACT);
            parameters.Add("PLACA", SqlDbType.VarChar, PLACA);
            parameters.Add("MOVIL_SMS", SqlDbType.VarChar, MOVIL_SMS);
            parameters.Add("NO_IMPORTES_RESERVA", SqlDbType.VarChar, NO_IMPORTES_RESERVA);
            if (COD_COMISIONISTA == 0)
                parameters.Add("COD_COMISIONISTA", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            if (COD_VEHICULO_TIPO == 0)
                parameters.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            parameters.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, GRUPO_RESPONSABLE);
            parameters.Add("CIRCUITO", SqlDbType.VarChar, CIRCUITO);
            parameters.Add("SERVICIO_INTERNO", SqlDbType.VarChar, SERVICIO_INTERNO);
            parameters.Add("IMPORTE_COMISIONISTA", SqlDbType.Decimal, IMPORTE_COMISIONISTA);
            parameters.Add("LIQUIDADO_COMISIONISTA", SqlDbType.VarChar, LIQUIDADO_COMISIONISTA);
            parameters.Add("VISITAS", SqlDbType.VarChar, VISITAS);
            if (FECHA_AVISO == DateTime.MinValue)
                parameters.Add("FECHA_AVISO", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_AVISO", SqlDbType.Date, FECHA_AVISO);
            parameters.Add("IMPORTE_CONDUCTOR", SqlDbType.Decimal, IMPORTE_CONDUCTOR);
            parameters.Add("AVISO_SERVICIO", SqlDbType.Bit, AVISO_SERVICIO);
            if (COD_EXPEDIENTE == 0)
                parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            parameters.Add("EXPEDIENTE_IMPORTE_FIJO", SqlDbType.Bit, EXPEDIENTE_IMPORTE_FIJO);
            // Both an empty and a null description become NULL. Init never sets this field, so on
            // a new object it is null and this branch is the one taken.
            if (UNIFICAR_CONCEPTOS_DESCRIPCION == string.Empty || UNIFICAR_CONCEPTOS_DESCRIPCION == null)
                parameters.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, DBNull.Value);
            else
                parameters.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            // With TARIFA_COD_TARIFA = 5 the value 5 is stored; with 0 or -3 the column gets NULL.
            if (TARIFA_COD_TARIFA > 0)
                parameters.Add("TARIFA_COD_TARIFA", SqlDbType.Int, TARIFA_COD_TARIFA);
            else
                parameters.Add("TARIFA_COD_TARIFA", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_TARIFA_TIPO_SERVICIO > 0)
                parameters.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_TIPO_SERVICIO);
            else
                parameters.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_TARIFA_SERVICIO > 0)
                parameters.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_SERVICIO);
            else
                parameters.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_VEHICULO_TIPO > 0)
                parameters.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, TARIFA_COD_VEHICULO_TIPO);
            else
                parameters.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            parameters.Add("AVISO_AL_FACTURAR", SqlDbType.NVarChar, AVISO_AL_FACTURAR);
            parameters.Add("VISIBLE_PARA_CONDUCTOR", SqlDbType.Bit, VISIBLE_PARA_CONDUCTOR);
            // COD_BASE and COD_CLIENTE_CONTACTO use the "greater than 0" test, so negative values
            // are stored as NULL as well.
            if (COD_BASE > 0)
                parameters.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else
                parameters.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
            parameters.Add("NUM_FUEC", SqlDbType.NVarChar, _NUM_FUEC);
            if (COD_ASISTENTE == 0)
                parameters.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            if (COD_CLIENTE_CONTACTO > 0)
                parameters.Add("COD_CLIENTE_CONTACTO", SqlDbType.Int, COD_CLIENTE_CONTACTO);
            else
                parameters.Add("COD_CLIENTE_CONTACTO", SqlDbType.Int, DBNull.Value);
            parameters.Add("TAG", SqlDbType.NVarChar, TAG);
            parameters.Add("NO_FACTURAR", SqlDbType.Bit, NO_FACTURAR);
            // An empty part-type code becomes NULL, the same rule as for COD_SERVICIO_TIPO.
            if (COD_TIPO_SERVICIO_PARTE == string.Empty)
                parameters.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, DBNull.Value);
            else
                parameters.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, COD_TIPO_SERVICIO_PARTE);
            if (COD_MUNICIPIO_ORIGEN == 0)
                parameters.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, COD_MUNICIPIO_ORIGEN);
            if (COD_MUNICIPIO_DESTINO == 0)
                parameters.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, COD_MUNICIPIO_DESTINO);
            parameters.Add("FINDER_ACTIVADO_OV", SqlDbType.Bit, FINDER_ACTIVADO_OV);
            parameters.Add("PARADAS_INTERMEDIAS", SqlDbType.VarChar, PARADAS_INTERMEDIAS);
            parameters.Add("INFO_ALTA_OFICINA_VIRTUAL", SqlDbType.VarChar, INFO_ALTA_OFICINA_VIRTUAL);
            parameters.Add("PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL", SqlDbType.Bit, PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL);
            parameters.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_X_LUGAR_SALIDA);
            parameters.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_Y_LUGAR_SALIDA);
            parameters.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_X_LUGAR_LLEGADA);
            parameters.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_Y_LUGAR_LLEGADA);
            parameters.Add("INCLUIR_PASAJEROS_EN_FACTURA", SqlDbType.Bit, INCLUIR_PASAJEROS_EN_FACTURA);
            parameters.Add("LUGAR_LEJANO", SqlDbType.VarChar, LUGAR_LEJANO);
            parameters.Add("POBLACION_LEJANA", SqlDbType.NVarChar, POBLACION_LEJANA);
            if (COD_MUNICIPIO_LEJANO == 0)
                parameters.Add("COD_MUNICIPIO_LEJANO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_LEJANO", SqlDbType.Int, COD_MUNICIPIO_LEJANO);
            parameters.Add("ES_REFUERZO", SqlDbType.Bit, ES_REFUERZO);
            parameters.Add("INCLUIR_ITINERARIO_EN_RESERVA", SqlDbType.Bit, INCLUIR_ITINERARIO_EN_RESERVA);
            parameters.Add("W2M_OPERATIVA_VEHICULO", SqlDbType.VarChar, W2M_OPERATIVA_VEHICULO);

            // Runs the INSERT on TRANS, the same transaction in which the new code was read by
            // RecuperaId.
            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }
        /// <summary>
        /// Overwrites every listed column of the stored row with the current field values, so an
        /// object must be loaded with LlenaDatos (or fully filled) before Update: any field left at
        /// its sentinel blanks the column. COD_EXPEDIENTE, COD_PRESUPUESTO,
        /// COD_PRESUPUESTO_SERVICIO, COD_FACTURA, VALORACION_HORAS, the RECIBIDO flags and the RVTC
        /// columns are not in the SET list and keep their stored values.
        /// </summary>
        public int Update()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            string sSQL = "UPDATE "+
                "	SERV_DISCRE SET "+
                "	COD_SERV_DISCRE = @COD_SERV_DISCRE, "+
                "	SERIE_FACT = @SERIE_FACT, "+
                "	DESCRIPCION = @DESCRIPCION, "+
                "	COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO, "+
                "	FECHA_SALIDA = @FECHA_SALIDA, "+
                "	HORA_SALIDA = @HORA_SALIDA, "+
                "	FECHA_LLEGADA = @FECHA_LLEGADA, "+
                "	HORA_LLEGADA = @HORA_LLEGADA, "+
                "	COD_VEHICULO = @COD_VEHICULO, "+
                "	COD_CLIENTE = @COD_CLIENTE, "+
                "	COD_CONDUCTOR_1 = @COD_CONDUCTOR_1, "+
                "	COD_CONDUCTOR_2 = @COD_CONDUCTOR_2, "+
                "	ANOTACIONES = @ANOTACIONES, "+
                "	HORA_PRESENTACION = @HORA_PRESENTACION, "+
                "	LUGAR_SALIDA = @LUGAR_SALIDA, "+
                "	NUM_PLAZAS = @NUM_PLAZAS, "+
                "	KMS = @KMS, "+
                "	DESC_ITINERARIO = @DESC_ITINERARIO, "+
                "	OBSERVACIONES = @OBSERVACIONES, "+
                "	COD_FACTURA_PRO = @COD_FACTURA_PRO, "+
                "	SERIE_FACT_PRO = @SERIE_FACT_PRO, "+
                "	REFERENCIA = @REFERENCIA, "+
                "	COD_FACTURA_FACT_EMPRESA = @COD_FACTURA_FACT_EMPRESA, "+
                "	SERIE_FACT_FACT_EMPRESA = @SERIE_FACT_FACT_EMPRESA, "+
                "	REQUIERE_CINTURON = @REQUIERE_CINTURON, "+
                "	COD_INE = @COD_INE, "+
                "	REQUIERE_VEH_ESPECIAL = @REQUIERE_VEH_ESPECIAL, "+
                "	POBLACION_SALIDA = @POBLACION_SALIDA, "+
                "	POBLACION_LLEGADA = @POBLACION_LLEGADA, "+
                "	DESCRIPCION_AMPLIACION = @DESCRIPCION_AMPLIACION, "+
                "	NOTAS_INTERNAS = @NOTAS_INTERNAS, "+
                "	LUGAR_LLEGADA = @LUGAR_LLEGADA, "+
                "	NOMBRE_GRUPO = @NOMBRE_GRUPO, "+
                "	IMPRIMIR_CARTEL = @IMPRIMIR_CARTEL, "+
                "	UNIFICAR_CONCEPTOS = @UNIFICAR_CONCEPTOS, "+
                "	NUM_VUELO = @NUM_VUELO, "+
                "	ESTADO = @ESTADO, "+
                "	VEHICULO_ADAPTADO = @VEHICULO_ADAPTADO, "+
                "	INCLUIR_ITINERIO_FACT = @INCLUIR_ITINERIO_FACT, "+
                "	PLACA = @PLACA, "+
                "	MOVIL_SMS = @MOVIL_SMS, "+
                "	NO_IMPORTES_RESERVA = @NO_IMPORTES_RESERVA, "+
                "	COD_COMISIONISTA = @COD_COMISIONISTA, "+
                "	COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO, "+
                "	GRUPO_RESPONSABLE = @GRUPO_RESPONSABLE, "+
                "	CIRCUITO = @CIRCUITO, "+
                "	SERVICIO_INTERNO = @SERVICIO_INTERNO, "+
                "	IMPORTE_COMISIONISTA = @IMPORTE_COMISIONISTA, "+
                "	LIQUIDADO_COMISIONISTA = @LIQUIDADO_COMISIONISTA, "+
                "	VISITAS = @VISITAS, "+
                "	FECHA_AVISO = @FECHA_AVISO, "+
                "	IMPORTE_CONDUCTOR = @IMPORTE_CONDUCTOR, "+
                "	AVISO_SERVICIO = @AVISO_SERVICIO, "+
                "	EXPEDIENTE_IMPORTE_FIJO = @EXPEDIENTE_IMPORTE_FIJO, "+
                "	UNIFICAR_CONCEPTOS_DESCRIPCION = @UNIFICAR_CONCEPTOS_DESCRIPCION, "+
                "	TARIFA_COD_TARIFA = @TARIFA_COD_TARIFA, "+
                "	TARIFA_COD_TARIFA_TIPO_SERVICIO = @TARIFA_COD_TARIFA_TIPO_SERVICIO, "+
                "	TARIFA_COD_TARIFA_SERVICIO = @TARIFA_COD_TARIFA_SERVICIO, "+
                "	TARIFA_COD_VEHICULO_TIPO = @TARIFA_COD_VEHICULO_TIPO, "+
                "	AVISO_AL_FACTURAR = @AVISO_AL_FACTURAR, "+
                "	VISIBLE_PARA_CONDUCTOR = @VISIBLE_PARA_CONDUCTOR, "+
                "	COD_BASE = @COD_BASE, "+
                "	NUM_FUEC = @NUM_FUEC, "+
                "	COD_ASISTENTE = @COD_ASISTENTE, "+
                "	COD_CLIENTE_CONTACTO = @COD_CLIENTE_CONTACTO, "+
                "	TAG = @TAG, "+
                "	NO_FACTURAR = @NO_FACTURAR, "+
                "	COD_TIPO_SERVICIO_PARTE = @COD_TIPO_SERVICIO_PARTE, "+
                "	COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO_ORIGEN, "+
                "	COD_MUNICIPIO_DESTINO = @COD_MUNICIPIO_DESTINO, "+
                "	FINDER_ACTIVADO_OV = @FINDER_ACTIVADO_OV, "+
                "	FECHA_HORA_CREACION = @FECHA_HORA_CREACION, "+
                "	PARADAS_INTERMEDIAS = @PARADAS_INTERMEDIAS, "+
                "	INFO_ALTA_OFICINA_VIRTUAL = @INFO_ALTA_OFICINA_VIRTUAL, "+
                "	PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = @PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL, "+
                "	POBLACION_LEJANA = @POBLACION_LEJANA, "+
                "	COD_MUNICIPIO_LEJANO = @COD_MUNICIPIO_LEJANO, "+
                "	FECHA_HORA_SALIDA_HACIA_SERVICIO = @FECHA_HORA_SALIDA_HACIA_SERVICIO, "+
                "	COOR_X_LUGAR_SALIDA = @COOR_X_LUGAR_SALIDA, "+
                "	COOR_Y_LUGAR_SALIDA = @COOR_Y_LUGAR_SALIDA, "+
                "	COOR_X_LUGAR_LLEGADA = @COOR_X_LUGAR_LLEGADA, "+
                "	COOR_Y_LUGAR_LLEGADA = @COOR_Y_LUGAR_LLEGADA, "+
                "	INCLUIR_PASAJEROS_EN_FACTURA = @INCLUIR_PASAJEROS_EN_FACTURA, "+
                "	LUGAR_LEJANO = @LUGAR_LEJANO,"+
                "   ES_REFUERZO = @ES_REFUERZO,"+
                "   INCLUIR_ITINERARIO_EN_RESERVA = @INCLUIR_ITINERARIO_EN_RESERVA,"+
                "   W2M_OPERATIVA_VEHICULO = @W2M_OPERATIVA_VEHICULO "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT; ";

            // COD_SERV_DISCRE and SERIE_FACT serve both as SET values and as the WHERE key, so
            // they must equal the stored row's key; Update cannot move a service to another code
            // or series. Unlike Insert, nothing here assigns them, and a key that matches no row
            // simply updates nothing.
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // The NULL mappings mirror those of Insert, which keeps a load-then-save round trip
            // stable: a NULL COD_VEHICULO is skipped by LlenaDatos, the field stays 0, and this
            // method writes NULL back.
            if (COD_SERVICIO_TIPO == string.Empty)
                parameters.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
            else
                parameters.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            if (COD_PRESUPUESTO == 0)
                parameters.Add("COD_PRESUPUESTO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            if (COD_PRESUPUESTO_SERVICIO == 0)
                parameters.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, COD_PRESUPUESTO_SERVICIO);
            if (FECHA_SALIDA == DateTime.MinValue)
                parameters.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (HORA_SALIDA == DateTime.MinValue)
                parameters.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (FECHA_LLEGADA == DateTime.MinValue)
                parameters.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
            if (HORA_LLEGADA == DateTime.MinValue)
                parameters.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            if (COD_VEHICULO == 0)
                parameters.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parameters.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            if (COD_CONDUCTOR_1 == 0)
                parameters.Add("COD_CONDUCTOR_1", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_CONDUCTOR_1", SqlDbType.Int, COD_CONDUCTOR_1);
            if (COD_CONDUCTOR_2 == 0)
                parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, COD_CONDUCTOR_2);
            parameters.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            if (HORA_PRESENTACION == DateTime.MinValue)
                parameters.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
            parameters.Add("LUGAR_SALIDA", SqlDbType.VarChar, LUGAR_SALIDA);
            parameters.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            parameters.Add("KMS", SqlDbType.Real, KMS);
            parameters.Add("DESC_ITINERARIO", SqlDbType.VarChar, DESC_ITINERARIO);
            parameters.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            parameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parameters.Add("COD_FACTURA_PRO", SqlDbType.VarChar, COD_FACTURA_PRO);
            parameters.Add("SERIE_FACT_PRO", SqlDbType.VarChar, SERIE_FACT_PRO);
            parameters.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            parameters.Add("COD_FACTURA_FACT_EMPRESA", SqlDbType.VarChar, COD_FACTURA_FACT_EMPRESA);
            parameters.Add("SERIE_FACT_FACT_EMPRESA", SqlDbType.VarChar, SERIE_FACT_FACT_EMPRESA);
            parameters.Add("REQUIERE_CINTURON", SqlDbType.Bit, REQUIERE_CINTURON);
            parameters.Add("COD_INE", SqlDbType.Int, COD_INE);
            parameters.Add("REQUIERE_VEH_ESPECIAL", SqlDbType.Bit, REQUIERE_VEH_ESPECIAL);
            parameters.Add("POBLACION_SALIDA", SqlDbType.VarChar, POBLACION_SALIDA);
            parameters.Add("POBLACION_LLEGADA", SqlDbType.VarChar, POBLACION_LLEGADA);
            parameters.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            parameters.Add("NOTAS_INTERNAS", SqlDbType.VarChar, NOTAS_INTERNAS);
            parameters.Add("LUGAR_LLEGADA", SqlDbType.VarChar, LUGAR_LLEGADA);
            parameters.Add("NOMBRE_GRUPO", SqlDbType.VarChar, NOMBRE_GRUPO);
            parameters.Add("IMPRIMIR_CARTEL", SqlDbType.VarChar, IMPRIMIR_CARTEL);
            parameters.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            parameters.Add("NUM_VUELO", SqlDbType.VarChar, NUM_VUELO);
            parameters.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parameters.Add("VEHICULO_ADAPTADO", SqlDbType.Bit, VEHICULO_ADAPTADO);
            parameters.Add("INCLUIR_ITINERIO_FACT", SqlDbType.VarChar, INCLUIR_ITINERIO_FACT);
            parameters.Add("PLACA", SqlDbType.VarChar, PLACA);
            parameters.Add("MOVIL_SMS", SqlDbType.VarChar, MOVIL_SMS);
            parameters.Add("NO_IMPORTES_RESERVA", SqlDbType.VarChar, NO_IMPORTES_RESERVA);
            if (COD_COMISIONISTA == 0)
                parameters.Add("COD_COMISIONISTA", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            if (COD_VEHICULO_TIPO == 0)
                parameters.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            parameters.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, GRUPO_RESPONSABLE);
            parameters.Add("CIRCUITO", SqlDbType.VarChar, CIRCUITO);
            parameters.Add("SERVICIO_INTERNO", SqlDbType.VarChar, SERVICIO_INTERNO);
            parameters.Add("IMPORTE_COMISIONISTA", SqlDbType.Decimal, IMPORTE_COMISIONISTA);
            parameters.Add("LIQUIDADO_COMISIONISTA", SqlDbType.VarChar, LIQUIDADO_COMISIONISTA);
            parameters.Add("VISITAS", SqlDbType.VarChar, VISITAS);
            if (FECHA_AVISO == DateTime.MinValue)
                parameters.Add("FECHA_AVISO", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_AVISO", SqlDbType.Date, FECHA_AVISO);
            parameters.Add("IMPORTE_CONDUCTOR", SqlDbType.Decimal, IMPORTE_CONDUCTOR);
            parameters.Add("AVISO_SERVICIO", SqlDbType.Bit, AVISO_SERVICIO);
            if (COD_EXPEDIENTE == 0)
                parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            parameters.Add("EXPEDIENTE_IMPORTE_FIJO", SqlDbType.Bit, EXPEDIENTE_IMPORTE_FIJO);
            if (UNIFICAR_CONCEPTOS_DESCRIPCION == string.Empty || UNIFICAR_CONCEPTOS_DESCRIPCION == null)
                parameters.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, DBNull.Value);
            else
                parameters.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            if (TARIFA_COD_TARIFA > 0)
                parameters.Add("TARIFA_COD_TARIFA", SqlDbType.Int, TARIFA_COD_TARIFA);
            else
                parameters.Add("TARIFA_COD_TARIFA", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_TARIFA_TIPO_SERVICIO > 0)
                parameters.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_TIPO_SERVICIO);
            else
                parameters.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_TARIFA_SERVICIO > 0)
                parameters.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_SERVICIO);
            else
                parameters.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, DBNull.Value);
            if (TARIFA_COD_VEHICULO_TIPO > 0)
                parameters.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, TARIFA_COD_VEHICULO_TIPO);
            else
                parameters.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            parameters.Add("AVISO_AL_FACTURAR", SqlDbType.NVarChar, AVISO_AL_FACTURAR);
            parameters.Add("VISIBLE_PARA_CONDUCTOR", SqlDbType.Bit, VISIBLE_PARA_CONDUCTOR);
            if (COD_BASE > 0)
                parameters.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else
                parameters.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
            parameters.Add("NUM_FUEC", SqlDbType.NVarChar, _NUM_FUEC);
            if (COD_ASISTENTE == 0)
                parameters.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            if (COD_CLIENTE_CONTACTO > 0)
                parameters.Add("COD_CLIENTE_CONTACTO", SqlDbType.Int, COD_CLIENTE_CONTACTO);
            else
                parameters.Add("COD_CLIENTE_CONTACTO", SqlDbType.Int, DBNull.Value);
            parameters.Add("TAG", SqlDbType.NVarChar, TAG);
            parameters.Add("NO_FACTURAR", SqlDbType.Bit, NO_FACTURAR);
            if (COD_TIPO_SERVICIO_PARTE == string.Empty)
                parameters.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, DBNull.Value);
            else
                parameters.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, COD_TIPO_SERVICIO_PARTE);
            if (COD_MUNICIPIO_ORIGEN == 0)
                parameters.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, COD_MUNICIPIO_ORIGEN);
            if (COD_MUNICIPIO_DESTINO == 0)
                parameters.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, COD_MUNICIPIO_DESTINO);
            parameters.Add("FINDER_ACTIVADO_OV", SqlDbType.Bit, FINDER_ACTIVADO_OV);
            // Update is the only write of FECHA_HORA_CREACION in this class. If the loading query
            // did not return this column the field stays MinValue and the stored creation time is
            // replaced by NULL.
            if (FECHA_HORA_CREACION == DateTime.MinValue)
                parameters.Add("FECHA_HORA_CREACION", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("FECHA_HORA_CREACION", SqlDbType.DateTime, FECHA_HORA_CREACION);
            // Same rule as the creation time: a service whose departure-to-service time was never
            // loaded gets NULL here, even if CerrarServicio stored one earlier.
            if (FECHA_HORA_SALIDA_HACIA_SERVICIO == DateTime.MinValue)
                parameters.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, FECHA_HORA_SALIDA_HACIA_SERVICIO);
            parameters.Add("PARADAS_INTERMEDIAS", SqlDbType.VarChar, PARADAS_INTERMEDIAS);
            parameters.Add("INFO_ALTA_OFICINA_VIRTUAL", SqlDbType.VarChar, INFO_ALTA_OFICINA_VIRTUAL);
            parameters.Add("PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL", SqlDbType.Bit, PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL);
            parameters.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_X_LUGAR_SALIDA);
            parameters.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_Y_LUGAR_SALIDA);
            parameters.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_X_LUGAR_LLEGADA);
            parameters.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_Y_LUGAR_LLEGADA);
            parameters.Add("INCLUIR_PASAJEROS_EN_FACTURA", SqlDbType.Bit, INCLUIR_PASAJEROS_EN_FACTURA);
            parameters.Add("LUGAR_LEJANO", SqlDbType.NVarChar, LUGAR_LEJANO);

            parameters.Add("POBLACION_LEJANA", SqlDbType.NVarChar, POBLACION_LEJANA);
            if (COD_MUNICIPIO_LEJANO == 0)
                parameters.Add("COD_MUNICIPIO_LEJANO", SqlDbType.Int, DBNull.Value);
            else
                parameters.Add("COD_MUNICIPIO_LEJANO", SqlDbType.Int, COD_MUNICIPIO_LEJANO);
            parameters.Add("ES_REFUERZO", SqlDbType.Bit, ES_REFUERZO);
            parameters.Add("INCLUIR_ITINERARIO_EN_RESERVA", SqlDbType.Bit, INCLUIR_ITINERARIO_EN_RESERVA);
            parameters.Add("W2M_OPERATIVA_VEHICULO", SqlDbType.VarChar, W2M_OPERATIVA_VEHICULO);

            // Returns EjecutarComandoSQL's result for the single UPDATE; callers elsewhere in this
            // class treat -1 from that call as failure.
            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }
        /// <summary>
        /// Writes only VALORACION_HORAS for the keyed row, leaving every other column as it is;
        /// this is the only method here that stores the valuation.
        /// </summary>
        public int UpdateValoracionHoras()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            string sSQL = "UPDATE "+
                "	SERV_DISCRE SET "+
                "	VALORACION_HORAS = @VALORACION_HORAS "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT; ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            // TimeSpan.Zero means no valuation and becomes NULL. A valuation of 1 hour 45 minutes
            // is sent as the time 01:45:00; the SQL time type cannot hold 24 hours or more, so
            // such a value fails at the database.
            if (VALORACION_HORAS == TimeSpan.Zero)
                parameters.Add("VALORACION_HORAS", SqlDbType.Time, DBNull.Value);
            else
                parameters.Add("VALORACION_HORAS", SqlDbType.Time, VALORACION_HORAS);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }

        /// <summary>
        /// Removes the service and its import lines for the company, code and series held in this
        /// object, after first recording an audit entry. The return value is that of the
        /// SERV_DISCRE delete; the result of the second delete is not returned.
        /// </summary>
        public int Delete()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            // The audit entry is written before the DELETE while the row still exists, and on the
            // same TRANS, so when a transaction is set the audit and the deletes are committed or
            // rolled back together.
            Auditoria audit = new Auditoria("DELETE_DISCRE", this, TRANS);
            audit.Insert();
            
            String sSQL = "DELETE FROM "+
                "	SERV_DISCRE "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT; ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            // The same parameter list, with the same three key values, is reused for the import
            // lines of the service.
            sSQL = "DELETE FROM "+
                "	SERV_DISCRE_IMPORTE "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT; ";

            InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }

        /// <summary>
        /// Shorthand that copies the service without keeping its budget code.
        /// </summary>
        public int Duplicar(bool conservarExpediente, bool DuplicarDietas)
        {
            return Duplicar(conservarExpediente, DuplicarDietas, false);
        }

        
        /// <summary>
        /// Copies this service through the STORED_DUPLICAR_SERV_DISCRE procedure and returns the
        /// new service code, or -1 on any failure. When conservarExpediente is set the copy is also
        /// placed in this service's expediente and the expediente amounts are redistributed, all
        /// inside one transaction. With a caller's TRANS nothing is committed or rolled back here,
        /// so on -1 the caller must roll back its own transaction.
        /// </summary>
        public int Duplicar(bool conservarExpediente, bool DuplicarDietas, bool ConservarPresupuesto)
        {
            // Creamos la lista de parámetros
            List<SqlParameter> Parametros = new List<SqlParameter>();

            // The key of the source row and the two copy options are handed to the procedure;
            // SERIE_FACT is declared with size 1.
            InterfaceSQL.AnadirParametro(Parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(Parametros, "@COD_SERV_DISCRE", SqlDbType.Int, null, COD_SERV_DISCRE);
            InterfaceSQL.AnadirParametro(Parametros, "@SERIE_FACT", SqlDbType.VarChar, 1, SERIE_FACT);
            InterfaceSQL.AnadirParametro(Parametros, "@DUPLICAR_DIETAS", SqlDbType.Bit, null, DuplicarDietas);
            InterfaceSQL.AnadirParametro(Parametros, "@CONSERVAR_COD_PRESUPUESTO", SqlDbType.Bit, null, ConservarPresupuesto);

            // Y le sumamos el parámetro de retorno del procedimiento almacenado
            SqlParameter pRetorno = new SqlParameter("@RETORNO", SqlDbType.NVarChar, 10);
            pRetorno.Direction = ParameterDirection.Output;
            // @RETORNO goes last because the result is read from the last element of the returned
            // list; a parameter added after it would make Salida[Salida.Count-1] read the wrong
            // value.
            Parametros.Add(pRetorno);

            // Una vez preparado, lanzamos el procedimiento almacenado
            bool ControlTransaccion = false;
            // Records whether the transaction was opened here, so only this method closes it. Note
            // that the opened transaction is stored in TRANS and is cleared from it after commit or
            // rollback.
            if (TRANS == null)
            {
                ControlTransaccion = true;
                TRANS = InterfaceSQL.AbrirTransaccion();
            }

            // The procedure runs on Globals.sqlConn with TRANS, which at this point is either the
            // caller's transaction or the one just opened.
            List<SqlParameter> Salida = InterfaceSQL.LlamarStoredProcedure("STORED_DUPLICAR_SERV_DISCRE", Parametros, Globals.sqlConn, TRANS);

            // Si no ha ocurrido ningún error, devolvemos el codigo del nuevo registro.
            int COD_SERV_DISCRE_NUEVO = Convert.ToInt32(Salida[Salida.Count-1].Value);

            // A returned code below 1, such as 0 or -1, is treated as a failed copy and the method
            // returns -1.
            if (COD_SERV_DISCRE_NUEVO < 1)
            {
                // Only a transaction opened by this method is rolled back; a caller's transaction
                // is left open with the failed work still pending in it.
                if(ControlTransaccion)
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    TRANS = null;
                }
                return -1;
            }
            else
            {
                // With conservarExpediente the copy joins the expediente of the source service,
                // read from this object's COD_EXPEDIENTE field.
                if (conservarExpediente)
                {
                    ConsultaServicioDiscrecional CSD = new ConsultaServicioDiscrecional();
                    CSD.TRANS = TRANS;
                    // The copy is loaded through TRANS, so the uncommitted row just created by the
                    // procedure is visible to the load.
                    ServicioDiscrecional SD = CSD.CargarFicha(COD_SERV_DISCRE_NUEVO, SERIE_FACT);
                    // Giving SD the same transaction makes AsignarServicioAlExpediente join it
                    // instead of opening and committing one of its own.
                    SD.TRANS = TRANS;

                    // The source's COD_EXPEDIENTE is passed as it is; AsignarServicioAlExpediente
                    // has no zero-to-NULL mapping, so a source with no expediente gives the copy
                    // the value 0.
                    int result = SD.AsignarServicioAlExpediente(COD_EXPEDIENTE);

                    if (result == -1)
                    {
                        if (ControlTransaccion)
                        {
                            InterfaceSQL.RollbackTransaccion(TRANS);
                            TRANS = null;
                        }
                        return -1;
                    }
                    else
                    {
                        // Se ejecuta el procedimiento almacenado que lo divide entre los registros del expediente
                        List<SqlParameter> Parametros2 = new List<SqlParameter>();
                        // The second procedure receives only the company and the expediente, and
                        // its one-character @RETORNO is again placed last so it can be read from
                        // the end of the output list.
                        InterfaceSQL.AnadirParametro(Parametros2, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
                        InterfaceSQL.AnadirParametro(Parametros2, "@COD_EXPEDIENTE", SqlDbType.Int, null, COD_EXPEDIENTE);
                        SqlParameter pRetorno2 = new SqlParameter("@RETORNO", SqlDbType.NVarChar, 1);
                        pRetorno2.Direction = ParameterDirection.Output;
                        Parametros2.Add(pRetorno2);

                        List<SqlParameter> Salida2 = InterfaceSQL.LlamarStoredProcedure("STORED_DIVIDIR_IMPORTES_ENTRE_SERVICIOS_DEL_EXPEDIENTE", Parametros2, Globals.sqlConn, TRANS);
                        string resultado = Convert.ToString(Salida2[Salida2.Count - 1].Value);

                        // Only the exact string "S" counts as success; any other answer, including
                        // an empty one, rolls back an own transaction and returns -1, which
                        // discards the copy as well.
                        if (resultado == "S")
                        {
                            if (ControlTransaccion)
                            {
                                InterfaceSQL.CommitTransaccion(TRANS);
                                TRANS = null;
                            }
                            return COD_SERV_DISCRE_NUEVO;
                        }
                        else
                        {
                            if (ControlTransaccion)
                            {
                                InterfaceSQL.RollbackTransaccion(TRANS);
                                TRANS = null;
                            }
                            return -1;
                        }
                    }
                }
                else
                {
                    // Without an expediente the copy is complete after the first procedure, so an
                    // own transaction is committed and the new code returned.
                    if (ControlTransaccion)
                    {
                        InterfaceSQL.CommitTransaccion(TRANS);
                        TRANS = null;
                    }
                    return COD_SERV_DISCRE_NUEVO;
                }
            }

        }
        /// <summary>
        /// Copies the columns of a DataRow into the fields through the properties. Only columns
        /// that exist in the row's table and hold a non-null value are copied; everything else
        /// keeps its current value, so loading a second row into a used object can mix values from
        /// both rows.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // This first read is unguarded, so the row must contain a non-null COD_SERV_DISCRE
            // column or Convert.ToInt32 throws before anything else is loaded.
            COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);

            // IndexOf returns -1 when the column is absent, and a NULL cell is DBNull, whose
            // ToString() is empty, so both cases skip the assignment. For example, a query without
            // DESC_CLIENTE leaves the field at Init's empty string.
            if (dr.Table.Columns.IndexOf("ID_SERVICIO") != -1)
                if (dr["ID_SERVICIO"].ToString().Length > 0)
                    ID_SERVICIO = Convert.ToInt32(dr["ID_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1)
                if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0)
                    COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
            if (dr.Table.Columns.IndexOf("DESC_SERVICIO_TIPO") != -1)
                if (dr["DESC_SERVICIO_TIPO"].ToString().Length > 0)
                    DESC_SERVICIO_TIPO = Convert.ToString(dr["DESC_SERVICIO_TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO_SERVICIO") != -1)
                if (dr["COD_PRESUPUESTO_SERVICIO"].ToString().Length > 0)
                    COD_PRESUPUESTO_SERVICIO = Convert.ToInt32(dr["COD_PRESUPUESTO_SERVICIO"]);
            // Dates are converted with Convert.ToDateTime, which accepts the DateTime a date or
            // datetime column returns.
            if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
                if (dr["FECHA_SALIDA"].ToString().Length > 0)
                    FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
                if (dr["HORA_SALIDA"].ToString().Length > 0)
                    HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("FECHA_LLEGADA") != -1)
                if (dr["FECHA_LLEGADA"].ToString().Length > 0)
                    FECHA_LLEGADA = Convert.ToDateTime(dr["FECHA_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
                if (dr["HORA_LLEGADA"].ToString().Length > 0)
                    HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("DESC_VEHICULO") != -1)
                if (dr["DESC_VEHICULO"].ToString().Length > 0)
                    DESC_VEHICULO = Convert.ToString(dr["DESC_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("DESC_CLIENTE") != -1)
                if (dr["DESC_CLIENTE"].ToString().Length > 0)
                    DESC_CLIENTE = Convert.ToString(dr["DESC_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_1") != -1)
                if (dr["COD_CONDUCTOR_1"].ToString().Length > 0)
                    COD_CONDUCTOR_1 = Convert.ToInt32(dr["COD_CONDUCTOR_1"]);
            if (dr.Table.Columns.IndexOf("DESC_CONDUCTOR_1") != -1)
                if (dr["DESC_CONDUCTOR_1"].ToString().Length > 0)
                    DESC_CONDUCTOR_1 = Convert.ToString(dr["DESC_CONDUCTOR_1"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_2") != -1)
                if (dr["COD_CONDUCTOR_2"].ToString().Length > 0)
                    COD_CONDUCTOR_2 = Convert.ToInt32(dr["COD_CONDUCTOR_2"]);
            if (dr.Table.Columns.IndexOf("DESC_CONDUCTOR_2") != -1)
                if (dr["DESC_CONDUCTOR_2"].ToString().Length > 0)
                    DESC_CONDUCTOR_2 = Convert.ToString(dr["DESC_CONDUCTOR_2"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                if (dr["ANOTACIONES"].ToString().Length > 0)
                    ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("HORA_PRESENTACION") != -1)
                if (dr["HORA_PRESENTACION"].ToString().Length > 0)
                    HORA_PRESENTACION = Convert.ToDateTime(dr["HORA_PRESENTACION"]);
            if (dr.Table.Columns.IndexOf("LUGAR_SALIDA") != -1)
                if (dr["LUGAR_SALIDA"].ToString().Length > 0)
                    LUGAR_SALIDA = Convert.ToString(dr["LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            // The kilometres column is converted to decimal whatever numeric type the query
            // returns.
            if (dr.Table.Columns.IndexOf("KMS") != -1)
                if (dr["KMS"].ToString().Length > 0)
                    KMS = Convert.ToDecimal(dr["KMS"]);
            if (dr.Table.Columns.IndexOf("DESC_ITINERARIO") != -1)
                if (dr["DESC_ITINERARIO"].ToString().Length > 0)
                    DESC_ITINERARIO = Convert.ToString(dr["DESC_ITINERARIO"]);
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA_PRO") != -1)
                if (dr["COD_FACTURA_PRO"].ToString().Length > 0)
                    COD_FACTURA_PRO = Convert.ToString(dr["COD_FACTURA_PRO"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT_PRO") != -1)
                if (dr["SERIE_FACT_PRO"].ToString().Length > 0)
                    SERIE_FACT_PRO = Convert.ToString(dr["SERIE_FACT_PRO"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
                if (dr["REFERENCIA"].ToString().Length > 0)
                    REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA_FACT_EMPRESA") != -1)
                if (dr["COD_FACTURA_FACT_EMPRESA"].ToString().Length > 0)
                    COD_FACTURA_FACT_EMPRESA = Convert.ToString(dr["COD_FACTURA_FACT_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT_FACT_EMPRESA") != -1)
                if (dr["SERIE_FACT_FACT_EMPRESA"].ToString().Length > 0)
                    SERIE_FACT_FACT_EMPRESA = Convert.ToString(dr["SERIE_FACT_FACT_EMPRESA"]);
            // Flags use Convert.ToBoolean, which accepts bit columns and the text True or False;
            // other text, such as 'S' or 'N', makes it throw a FormatException.
            if (dr.Table.Columns.IndexOf("REQUIERE_CINTURON") != -1)
                if (dr["REQUIERE_CINTURON"].ToString().Length > 0)
                    REQUIERE_CINTURON = Convert.ToBoolean(dr["REQUIERE_CINTURON"]);
            if (dr.Table.Columns.IndexOf("COD_INE") != -1)
                if (dr["COD_INE"].ToString().Length > 0)
                    COD_INE = Convert.ToInt32(dr["COD_INE"]);
            if (dr.Table.Columns.IndexOf("REQUIERE_VEH_ESPECIAL") != -1)
                if (dr["REQUIERE_VEH_ESPECIAL"].ToString().Length > 0)
                    REQUIERE_VEH_ESPECIAL = Convert.ToBoolean(dr["REQUIERE_VEH_ESPECIAL"]);
            if (dr.Table.Columns.IndexOf("POBLACION_SALIDA") != -1)
                if (dr["POBLACION_SALIDA"].ToString().Length > 0)
                    POBLACION_SALIDA = Convert.ToString(dr["POBLACION_SALIDA"]);
            if (dr.Table.Columns.IndexOf("POBLACION_LLEGADA") != -1)
                if (dr["POBLACION_LLEGADA"].ToString().Length > 0)
                    POBLACION_LLEGADA = Convert.ToString(dr["POBLACION_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
                if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0)
                    DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
            if (dr.Table.Columns.IndexOf("NOTAS_INTERNAS") != -1)
                if (dr["NOTAS_INTERNAS"].ToString().Length > 0)
                    NOTAS_INTERNAS = Convert.ToString(dr["NOTAS_INTERNAS"]);
            if (dr.Table.Columns.IndexOf("LUGAR_LLEGADA") != -1)
                if (dr["LUGAR_LLEGADA"].ToString().Length > 0)
                    LUGAR_LLEGADA = Convert.ToString(dr["LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_GRUPO") != -1)
                if (dr["NOMBRE_GRUPO"].ToString().Length > 0)
                    NOMBRE_GRUPO = Convert.ToString(dr["NOMBRE_GRUPO"]);
            if (dr.Table.Columns.IndexOf("IMPRIMIR_CARTEL") != -1)
                if (dr["IMPRIMIR_CARTEL"].ToString().Length > 0)
                    IMPRIMIR_CARTEL = Convert.ToString(dr["IMPRIMIR_CARTEL"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS") != -1)
                if (dr["UNIFICAR_CONCEPTOS"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS = Convert.ToString(dr["UNIFICAR_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("NUM_VUELO") != -1)
                if (dr["NUM_VUELO"].ToString().Length > 0)
                    NUM_VUELO = Convert.ToString(dr["NUM_VUELO"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("VEHICULO_ADAPTADO") != -1)
                if (dr["VEHICULO_ADAPTADO"].ToString().Length > 0)
                    VEHICULO_ADAPTADO = Convert.ToBoolean(dr["VEHICULO_ADAPTADO"]);
            if (dr.Table.Columns.IndexOf("INCLUIR_ITINERIO_FACT") != -1)
                if (dr["INCLUIR_ITINERIO_FACT"].ToString().Length > 0)
                    INCLUIR_ITINERIO_FACT = Convert.ToString(dr["INCLUIR_ITINERIO_FACT"]);
            if (dr.Table.Columns.IndexOf("PLACA") != -1)
                if (dr["PLACA"].ToString().Length > 0)
                    PLACA = Convert.ToString(dr["PLACA"]);
            if (dr.Table.Columns.IndexOf("MOVIL_SMS") != -1)
                if (dr["MOVIL_SMS"].ToString().Length > 0)
                    MOVIL_SMS = Convert.ToString(dr["MOVIL_SMS"]);
            if (dr.Table.Columns.IndexOf("NO_IMPORTES_RESERVA") != -1)
                if (dr["NO_IMPORTES_RESERVA"].ToString().Length > 0)
                    NO_IMPORTES_RESERVA = Convert.ToString(dr["NO_IMPORTES_RESERVA"]);
            if (dr.Table.Columns.IndexOf("COD_COMISIONISTA") != -1)
                if (dr["COD_COMISIONISTA"].ToString().Length > 0)
                    COD_COMISIONISTA = Convert.ToInt32(dr["COD_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("DESC_COMISIONISTA") != -1)
                if (dr["DESC_COMISIONISTA"].ToString().Length > 0)
                    DESC_COMISIONISTA = Convert.ToString(dr["DESC_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            if (dr.Table.Columns.IndexOf("DESC_VEHICULO_TIPO") != -1)
                if (dr["DESC_VEHICULO_TIPO"].ToString().Length > 0)
                    DESC_VEHICULO_TIPO = Convert.ToString(dr["DESC_VEHICULO_TIPO"]);
            // The only place VEHICULO_PROPIO gets a value, since Init does not set it and no write
            // method stores it.
            if (dr.Table.Columns.IndexOf("VEHICULO_PROPIO") != -1)
                if (dr["VEHICULO_PROPIO"].ToString().Length > 0)
                    VEHICULO_PROPIO = Convert.ToString(dr["VEHICULO_PROPIO"]);
            if (dr.Table.Columns.IndexOf("GRUPO_RESPONSABLE") != -1)
                if (dr["GRUPO_RESPONSABLE"].ToString().Length > 0)
                    GRUPO_RESPONSABLE = Convert.ToString(dr["GRUPO_RESPONSABLE"]);
            if (dr.Table.Columns.IndexOf("CIRCUITO") != -1)
                if (dr["CIRCUITO"].ToString().Length > 0)
                    CIRCUITO = Convert.ToString(dr["CIRCUITO"]);
            if (dr.Table.Columns.IndexOf("SERVICIO_INTERNO") != -1)
                if (dr["SERVICIO_INTERNO"].ToString().Length > 0)
                    SERVICIO_INTERNO = Convert.ToString(dr["SERVICIO_INTERNO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_COMISIONISTA") != -1)
                if (dr["IMPORTE_COMISIONISTA"].ToString().Length > 0)
                    IMPORTE_COMISIONISTA = Convert.ToDecimal(dr["IMPORTE_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("LIQUIDADO_COMISIONISTA") != -1)
                if (dr["LIQUIDADO_COMISIONISTA"].ToString().Length > 0)
                    LIQUIDADO_COMISIONISTA = Convert.ToString(dr["LIQUIDADO_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("VISITAS") != -1)
                if (dr["VISITAS"].ToString().Length > 0)
                    VISITAS = Convert.ToString(dr["VISITAS"]);
            if (dr.Table.Columns.IndexOf("FECHA_AVISO") != -1)
                if (dr["FECHA_AVISO"].ToString().Length > 0)
                    FECHA_AVISO = Convert.ToDateTime(dr["FECHA_AVISO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_CONDUCTOR") != -1)
                if (dr["IMPORTE_CONDUCTOR"].ToString().Length > 0)
                    IMPORTE_CONDUCTOR = Convert.ToDecimal(dr["IMPORTE_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("AVISO_SERVICIO") != -1)
                if (dr["AVISO_SERVICIO"].ToString().Length > 0)
                    AVISO_SERVICIO = Convert.ToBoolean(dr["AVISO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
                if (dr["COD_EXPEDIENTE"].ToString().Length > 0)
                    COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
            if (dr.Table.Columns.IndexOf("EXPEDIENTE_IMPORTE_FIJO") != -1)
                if (dr["EXPEDIENTE_IMPORTE_FIJO"].ToString().Length > 0)
                    EXPEDIENTE_IMPORTE_FIJO = Convert.ToBoolean(dr["EXPEDIENTE_IMPORTE_FIJO"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_DESCRIPCION") != -1)
                if (dr["UNIFICAR_CONCEPTOS_DESCRIPCION"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS_DESCRIPCION = Convert.ToString(dr["UNIFICAR_CONCEPTOS_DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA") != -1)
                if (dr["TARIFA_COD_TARIFA"].ToString().Length > 0)
                    TARIFA_COD_TARIFA = Convert.ToInt32(dr["TARIFA_COD_TARIFA"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA_TIPO_SERVICIO") != -1)
                if (dr["TARIFA_COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0)
                    TARIFA_COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["TARIFA_COD_TARIFA_TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA_SERVICIO") != -1)
                if (dr["TARIFA_COD_TARIFA_SERVICIO"].ToString().Length > 0)
                    TARIFA_COD_TARIFA_SERVICIO = Convert.ToInt32(dr["TARIFA_COD_TARIFA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_VEHICULO_TIPO") != -1)
                if (dr["TARIFA_COD_VEHICULO_TIPO"].ToString().Length > 0)
                    TARIFA_COD_VEHICULO_TIPO = Convert.ToInt32(dr["TARIFA_COD_VEHICULO_TIPO"]);
            if (dr.Table.Columns.IndexOf("AVISO_AL_FACTURAR") != -1)
                if (dr["AVISO_AL_FACTURAR"].ToString().Length > 0)
                    AVISO_AL_FACTURAR = Convert.ToString(dr["AVISO_AL_FACTURAR"]);
            if (dr.Table.Columns.IndexOf("VISIBLE_PARA_CONDUCTOR") != -1)
                if (dr["VISIBLE_PARA_CONDUCTOR"].ToString().Length > 0)
                    VISIBLE_PARA_CONDUCTOR = Convert.ToBoolean(dr["VISIBLE_PARA_CONDUCTOR"]);
            // Loaded here for display; neither Insert nor Update writes RECIBIDO_CONDUCTOR back.
            if (dr.Table.Columns.IndexOf("RECIBIDO_CONDUCTOR") != -1)
                if (dr["RECIBIDO_CONDUCTOR"].ToString().Length > 0)
                    RECIBIDO_CONDUCTOR = Convert.ToBoolean(dr["RECIBIDO_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_BASE") != -1)
                if (dr["COD_BASE"].ToString().Length > 0)
                    COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
            if (dr.Table.Columns.IndexOf("NUM_FUEC") != -1)
                if (dr["NUM_FUEC"].ToString().Length > 0)
                    NUM_FUEC = Convert.ToString(dr["NUM_FUEC"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE_CONTACTO") != -1)
                if (dr["COD_CLIENTE_CONTACTO"].ToString().Length > 0)
                    COD_CLIENTE_CONTACTO = Convert.ToInt32(dr["COD_CLIENTE_CONTACTO"]);
            // Loading the creation time is what keeps Update from replacing it with NULL.
            if (dr.Table.Columns.IndexOf("FECHA_HORA_CREACION") != -1)
                if (dr["FECHA_HORA_CREACION"].ToString().Length > 0)
                    FECHA_HORA_CREACION = Convert.ToDateTime(dr["FECHA_HORA_CREACION"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_SALIDA_HACIA_SERVICIO") != -1)
                if (dr["FECHA_HORA_SALIDA_HACIA_SERVICIO"].ToString().Length > 0)
                    FECHA_HORA_SALIDA_HACIA_SERVICIO = Convert.ToDateTime(dr["FECHA_HORA_SALIDA_HACIA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TAG") != -1)
                if (dr["TAG"].ToString().Length > 0)
                    TAG = Convert.ToString(dr["TAG"]);
            if (dr.Table.Columns.IndexOf("RECIBIDO_CONDUCTOR_2") != -1)
                if (dr["RECIBIDO_CONDUCTOR_2"].ToString().Length > 0)
                    RECIBIDO_CONDUCTOR_2 = Convert.ToBoolean(dr["RECIBIDO_CONDUCTOR_2"]);
            // The column value is turned into text and parsed back. A time column of 01:30:00
            // arrives as a TimeSpan whose text is "01:30:00", and TimeSpan.Parse yields 1 hour 30
            // minutes.
            if (dr.Table.Columns.IndexOf("VALORACION_HORAS") != -1)
                if (dr["VALORACION_HORAS"].ToString().Length > 0)
                    VALORACION_HORAS = TimeSpan.Parse(Convert.ToString(dr["VALORACION_HORAS"]));
            if (dr.Table.Columns.IndexOf("NO_FACTURAR") != -1)
                if (dr["NO_FACTURAR"].ToString().Length > 0)
                    NO_FACTURAR = Convert.ToBoolean(dr["NO_FACTURAR"]);
            if (dr.Table.Columns.IndexOf("COD_TIPO_SERVICIO_PARTE") != -1)
                if (dr["COD_TIPO_SERVICIO_PARTE"].ToString().Length > 0)
                    COD_TIPO_SERVICIO_PARTE = Convert.ToString(dr["COD_TIPO_SERVICIO_PARTE"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_ORIGEN") != -1)
                if (dr["COD_MUNICIPIO_ORIGEN"].ToString().Length > 0)
                    COD_MUNICIPIO_ORIGEN = Convert.ToInt32(dr["COD_MUNICIPIO_ORIGEN"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_DESTINO") != -1)
                if (dr["COD_MUNICIPIO_DESTINO"].ToString().Length > 0)
                    COD_MUNICIPIO_DESTINO = Convert.ToInt32(dr["COD_MUNICIPIO_DESTINO"]);
            if (dr.Table.Columns.IndexOf("FINDER_ACTIVADO_OV") != -1)
                if (dr["FINDER_ACTIVADO_OV"].ToString().Length > 0)
                    FINDER_ACTIVADO_OV = Convert.ToBoolean(dr["FINDER_ACTIVADO_OV"]);
            if (dr.Table.Columns.IndexOf("PARADAS_INTERMEDIAS") != -1)
                if (dr["PARADAS_INTERMEDIAS"].ToString().Length > 0)
                    PARADAS_INTERMEDIAS = Convert.ToString(dr["PARADAS_INTERMEDIAS"]);
            if (dr.Table.Columns.IndexOf("INFO_ALTA_OFICINA_VIRTUAL") != -1)
                if (dr["INFO_ALTA_OFICINA_VIRTUAL"].ToString().Length > 0)
                    INFO_ALTA_OFICINA_VIRTUAL = Convert.ToString(dr["INFO_ALTA_OFICINA_VIRTUAL"]);
            if (dr.Table.Columns.IndexOf("PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL") != -1)
                if (dr["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"].ToString().Length > 0)
                    PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = Convert.ToBoolean(dr["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"]);
            // The RVTC values are only read here; no method in this class writes them.
            if (dr.Table.Columns.IndexOf("RVTC_ID") != -1)
                if (dr["RVTC_ID"].ToString().Length > 0)
                    RVTC_ID = Convert.ToInt32(dr["RVTC_ID"]);
            if (dr.Table.Columns.IndexOf("RVTC_INICIADO") != -1)
                if (dr["RVTC_INICIADO"].ToString().Length > 0)
                    RVTC_INICIADO = Convert.ToBoolean(dr["RVTC_INICIADO"]);
            if (dr.Table.Columns.IndexOf("POBLACION_LEJANA") != -1)
                if (dr["POBLACION_LEJANA"].ToString().Length > 0)
                    POBLACION_LEJANA = Convert.ToString(dr["POBLACION_LEJANA"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_LEJANO") != -1)
                if (dr["COD_MUNICIPIO_LEJANO"].ToString().Length > 0)
                    COD_MUNICIPIO_LEJANO = Convert.ToInt32(dr["COD_MUNICIPIO_LEJANO"]);
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_SALIDA") != -1)
                if (dr["COOR_X_LUGAR_SALIDA"].ToString().Length > 0)
                    COOR_X_LUGAR_SALIDA = Convert.ToString(dr["COOR_X_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_SALIDA") != -1)
                if (dr["COOR_Y_LUGAR_SALIDA"].ToString().Length > 0)
                    COOR_Y_LUGAR_SALIDA = Convert.ToString(dr["COOR_Y_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_LLEGADA") != -1)
                if (dr["COOR_X_LUGAR_LLEGADA"].ToString().Length > 0)
                    COOR_X_LUGAR_LLEGADA = Convert.ToString(dr["COOR_X_LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_LLEGADA") != -1)
                if (dr["COOR_Y_LUGAR_LLEGADA"].ToString().Length > 0)
                    COOR_Y_LUGAR_LLEGADA = Convert.ToString(dr["COOR_Y_LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("INCLUIR_PASAJEROS_EN_FACTURA") != -1)
                if (dr["INCLUIR_PASAJEROS_EN_FACTURA"].ToString().Length > 0)
                    INCLUIR_PASAJEROS_EN_FACTURA = Convert.ToBoolean(dr["INCLUIR_PASAJEROS_EN_FACTURA"]);
            if (dr.Table.Columns.IndexOf("LUGAR_LEJANO") != -1)
                if (dr["LUGAR_LEJANO"].ToString().Length > 0)
                    LUGAR_LEJANO = Convert.ToString(dr["LUGAR_LEJANO"]);
            if (dr.Table.Columns.IndexOf("ES_REFUERZO") != -1)
                if (dr["ES_REFUERZO"].ToString().Length > 0)
                    ES_REFUERZO = Convert.ToBoolean(dr["ES_REFUERZO"]);
            if (dr.Table.Columns.IndexOf("INCLUIR_ITINERARIO_EN_RESERVA") != -1)
                if (dr["INCLUIR_ITINERARIO_EN_RESERVA"].ToString().Length > 0)
                    INCLUIR_ITINERARIO_EN_RESERVA = Convert.ToBoolean(dr["INCLUIR_ITINERARIO_EN_RESERVA"]);
            // The last column read; its value is written back by Insert and Update as VarChar.
            if (dr.Table.Columns.IndexOf("W2M_OPERATIVA_VEHICULO") != -1)
                if (dr["W2M_OPERATIVA_VEHICULO"].ToString().Length > 0)
                    W2M_OPERATIVA_VEHICULO = Convert.ToString(dr["W2M_OPERATIVA_VEHICULO"]);
        }
        /// <summary>
        /// Sets COD_EXPEDIENTE of the keyed row to the argument, which shadows the property of the
        /// same name; the object's own COD_EXPEDIENTE field is not updated. When TRANS is null a
        /// transaction is opened in the local TRANS2 and committed or rolled back here; otherwise
        /// the caller's transaction is used and left open.
        /// </summary>
        public int AsignarServicioAlExpediente(int COD_EXPEDIENTE)
        {
            SqlTransaction TRANS2;
            if (TRANS == null)
                TRANS2 = InterfaceSQL.AbrirTransaccion();
            else
                TRANS2 = TRANS;

            ListaParamsProc parameters = new ListaParamsProc();

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            String sSQL =
                "UPDATE "+
                "	SERV_DISCRE SET "+
                "	COD_EXPEDIENTE = @COD_EXPEDIENTE "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT ";

            // Only a result of -1 counts as failure; any other value is returned to the caller.
            int result = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS2);
            if (result == -1)
            {
                // The rollback applies only to a transaction opened by this call, tested again
                // through TRANS being null.
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(TRANS2);
                return -1;
            }
            else
            {
                if (TRANS == null)
                    InterfaceSQL.CommitTransaccion(TRANS2);
                return result;
            }
        }

        /// <summary>
        /// Marks the keyed row as closed with the literal state 'C' and stores the
        /// departure-to-service time, running on TRANS. The in-memory ESTADO is not changed, so the
        /// object still shows its previous state after the call.
        /// </summary>
        public int CerrarServicio()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            String sSQL = "UPDATE "+
                "	SERV_DISCRE SET "+
                "	ESTADO = 'C', "+
                "	FECHA_HORA_SALIDA_HACIA_SERVICIO = @FECHA_HORA_SALIDA_HACIA_SERVICIO "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            // Only the date part is compared, so any time on 1 January of year 1 counts as empty:
            // 0001-01-01 08:00 is stored as NULL, while 2024-05-03 08:00 is stored as given.
            if (FECHA_HORA_SALIDA_HACIA_SERVICIO.Date == DateTime.MinValue.Date)
                parameters.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, FECHA_HORA_SALIDA_HACIA_SERVICIO);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }

        /// <summary>
        /// Detaches the keyed row from its expediente by setting COD_EXPEDIENTE and
        /// EXPEDIENTE_IMPORTE_FIJO to NULL. The object's own fields keep their old values, and a
        /// later LlenaDatos skips the two NULL columns, so a reused object still shows the old
        /// expediente. The transaction handling follows AsignarServicioAlExpediente.
        /// </summary>
        public int QuitarExpediente()
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();
            SqlTransaction TRANS2;
            if (TRANS == null)
                TRANS2 = InterfaceSQL.AbrirTransaccion();
            else
                TRANS2 = TRANS;

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            String sSQL = "UPDATE "+
                "	SERV_DISCRE SET "+
                "	COD_EXPEDIENTE = NULL, "+
                "	EXPEDIENTE_IMPORTE_FIJO = NULL "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT ";

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS2);

            // -1 is the only failure value; with an own transaction it triggers the rollback,
            // otherwise the caller's transaction is left for the caller to end.
            if (RetVal == -1)
            {
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(TRANS2);

                return -1;
            }
            else
            {
                if (TRANS == null)
                    InterfaceSQL.CommitTransaccion(TRANS2);
                return RetVal;
            }
        }

        /// <summary>
        /// Builds a new expediente around this service in three steps inside one transaction:
        /// insert the expediente, copy the service's import lines to it, and assign the service to
        /// it. Returns the new expediente code, or -1 after any failed step; with a caller's TRANS
        /// nothing is committed or rolled back here.
        /// </summary>
        public int CrearExpediente()
        {
            SqlTransaction TRANS2;
            if (TRANS == null)
                TRANS2 = InterfaceSQL.AbrirTransaccion();
            else
                TRANS2 = TRANS;


            //PASO 1 CREAR EXPEDIENTE
            ServicioDiscrecionalExpediente SDE = new ServicioDiscrecionalExpediente();
            SDE.TRANS = TRANS2;
            SDE.COD_CLIENTE = COD_CLIENTE;
            SDE.DESCRIPCION = DESCRIPCION;
            // The expediente number is "E" followed by the service code, so service 42 gives
            // "E42"; no check is made here that the number is unused.
            SDE.NUM_EXPEDIENTE = "E" + Convert.ToString(COD_SERV_DISCRE);
            SDE.REFERENCIA = REFERENCIA;
            SDE.UNIFICAR_CONCEPTOS = UNIFICAR_CONCEPTOS;
            SDE.UNIFICAR_CONCEPTOS_DESCRIPCION = UNIFICAR_CONCEPTOS_DESCRIPCION;
            SDE.NO_FACTURAR = NO_FACTURAR;
            // The code reads SDE.COD_EXPEDIENTE after this call, so it relies on SDE.Insert
            // setting that property on success.
            int result = SDE.Insert();

            if (result == -1)
            {
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(TRANS2);
                return -1;
            }
            else
            {

                //PASO 2 DAR LOS IMPORTES A LAS LINEAS DE SERVICIOSDISCRECIONALESEXPEDIENTEIMPORTE 
                ListaParamsProc parameters = new ListaParamsProc();

                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, SDE.COD_EXPEDIENTE);
                parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                // Copies each import line of the service into the new expediente with one INSERT
                // ... SELECT, keeping concept, amount, VAT code and grouping. A service without
                // import lines copies nothing; only a result of -1 is treated as failure.
                String sSQL =
                    "INSERT INTO "+
                    "	SERV_DISCRE_EXPEDIENTE_IMPORTE( "+
                    "		ID_COMPANY, "+
                    "		COD_EXPEDIENTE, "+
                    "		COD_CONCEPTO, "+
                    "		CONCEPTO, "+
                    "		IMPORTE, "+
                    "		COD_IVA, "+
                    "		CONCEPTO_AGRUPADO "+
                    "	) SELECT "+
                    "	ID_COMPANY, "+
                    "	@COD_EXPEDIENTE, "+
                    "	COD_CONCEPTO, "+
                    "	CONCEPTO, "+
                    "	IMPORTE, "+
                    "	COD_IVA, "+
                    "	CONCEPTO_AGRUPADO "+
                    "FROM "+
                    "	SERV_DISCRE_IMPORTE "+
                    "WHERE "+
                    "	ID_COMPANY = @ID_COMPANY "+
                    "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                    "	AND SERIE_FACT = @SERIE_FACT; ";

                result = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS2);
                if (result == -1)
                {
                    if (TRANS == null)
                        InterfaceSQL.RollbackTransaccion(TRANS2);
                    return -1;
                }
                else
                {

                    //PASO 3 ASIGNAR EL SERVICIO AL NUEVO EXPEDIENTE
                    ConsultaServicioDiscrecional CSD = new ConsultaServicioDiscrecional();
                    CSD.TRANS = TRANS2;
                    // The service is reloaded through TRANS2 and given that transaction, so the
                    // assignment joins this unit of work even when this object's TRANS is null.
                    ServicioDiscrecional SD = CSD.CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
                    SD.TRANS = TRANS2;

                    int result2 = SD.AsignarServicioAlExpediente(SDE.COD_EXPEDIENTE);
                    if (result2 == -1)
                    {
                        if (TRANS == null)
                            InterfaceSQL.RollbackTransaccion(TRANS2);
                        return -1;
                    }
                    else
                    {
                        // On success the new expediente code is returned; this object's
                        // COD_EXPEDIENTE field still holds its earlier value.
                        if (TRANS == null)
                            InterfaceSQL.CommitTransaccion(TRANS2);
                        return SDE.COD_EXPEDIENTE;
                    }

                }

            }

        }

        /// <summary>
        /// Marks as settled, with 'S', every service of the given commission agent in the active
        /// series whose departure date lies in the range. It does not use this object's key; the
        /// bounds are inclusive and sent as dates, so FechaIni 1 March and FechaFin 31 March
        /// include a service departing on 31 March.
        /// </summary>
        public int MarcarComoLiquidadosComisionista(int CodComisionista, DateTime FechaIni, DateTime FechaFin)
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            String sSQL = "UPDATE "+
                "	SERV_DISCRE SET "+
                "	LIQUIDADO_COMISIONISTA = 'S' "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND SERIE_FACT = @SERIE_FACT "+
                "	AND COD_COMISIONISTA = @COD_COMISIONISTA "+
                "	AND FECHA_SALIDA >= @FECHA_INI "+
                "	AND FECHA_SALIDA <= @FECHA_FIN ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            parameters.Add("COD_COMISIONISTA", SqlDbType.Int, CodComisionista);
            parameters.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            parameters.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }

        /// <summary>
        /// Marks as settled every service whose first driver is CodConductor and whose departure
        /// date lies in the inclusive range. Services where the driver appears only as
        /// COD_CONDUCTOR_2 are not matched, and the filter has no SERIE_FACT condition, so rows of
        /// any series are marked.
        /// </summary>
        public int MarcarComoLiquidadoConductor(int CodConductor, DateTime FechaIni, DateTime FechaFin)
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            String sSQL =
                "UPDATE "+
                "	SERV_DISCRE SET "+
                "	LIQUIDADO_CONDUCTOR = 'S' "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_CONDUCTOR_1 = @COD_CONDUCTOR "+
                "	AND FECHA_SALIDA >= @FECHA_INI "+
                "	AND FECHA_SALIDA <= @FECHA_FIN ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            parameters.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            parameters.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }

        /// <summary>
        /// Sets VISIBLE_PARA_CONDUCTOR to 1 for the services departing on FECHA_DIETARIO that have
        /// a vehicle and a first driver, are not yet visible, and whose first or second driver is
        /// in ListConductores. The JOIN with CONDUCTOR means only drivers that exist in that table
        /// for the company are matched; the result of EjecutarComandoSQL is returned.
        /// </summary>
        public int PublicarServiciosEnMobile(DateTime FECHA_DIETARIO, List<int> ListConductores)
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            String sSQL =
                "UPDATE "+
                "	S SET "+
                "	VISIBLE_PARA_CONDUCTOR = 1 "+
                "FROM "+
                "	SERV_DISCRE S "+
                "	JOIN CONDUCTOR C ON ( "+
                "		S.ID_COMPANY = C.ID_COMPANY "+
                "		AND ( "+
                "			S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR "+
                "			OR S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR "+
                "		) "+
                "	) "+
                "WHERE "+
                "	S.ID_COMPANY = @ID_COMPANY "+
                "	AND S.FECHA_SALIDA = @FECHA_DIETARIO "+
                "	AND ( "+
                "		S.VISIBLE_PARA_CONDUCTOR = 0 "+
                "		OR S.VISIBLE_PARA_CONDUCTOR IS NULL "+
                "	) "+
                "	AND S.COD_VEHICULO IS NOT NULL "+
                "	AND S.COD_CONDUCTOR_1 IS NOT NULL "+
                "	AND ( "+
                "		S.COD_CONDUCTOR_1 IN ({LIST_CONDUCTORES}) "+
                "		OR S.COD_CONDUCTOR_2 IN ({LIST_CONDUCTORES}) "+
                "	) ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("FECHA_DIETARIO", SqlDbType.Date, FECHA_DIETARIO);

            // The driver codes are joined into the text of both IN lists: [3, 7, 12] becomes "IN
            // (3,7,12)". An empty list leaves "IN ()", which SQL Server rejects as a syntax error,
            // so callers must pass at least one code.
            sSQL = sSQL.Replace("{LIST_CONDUCTORES}", string.Join(",", ListConductores.ToArray()));

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters, TRANS);

            return RetVal;
        }
        /// <summary>
        /// Publishes a single service given by its code and series; the arguments shadow the
        /// properties of the same names, so this object's own key is not used. The command is run
        /// without passing TRANS.
        /// </summary>
        public int PublicarServicioEnMobile(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            int RetVal;

            ListaParamsProc parameters = new ListaParamsProc();

            String sSQL =
                "UPDATE "+
                "	SERV_DISCRE SET "+
                "	VISIBLE_PARA_CONDUCTOR = 1 "+
                "WHERE "+
                "	ID_COMPANY = @ID_COMPANY "+
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE "+
                "	AND SERIE_FACT = @SERIE_FACT ";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);

            RetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, parameters);

            return RetVal;
        }
        /// <summary>
        /// Restores a ServicioDiscrecional from bytes produced by BinaryFormatter: the bytes are
        /// copied into a MemoryStream, the stream is rewound to the start, and deserialization goes
        /// through the restricting binder. Instance state is not used; the result is a new object,
        /// and a stream whose root is another type makes the cast throw.
        /// </summary>
        public ServicioDiscrecional Deserializar(byte[] ObjSerializado)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new BinderServicioDiscrecional();

            ms.Write(ObjSerializado, 0, ObjSerializado.Length);
            ms.Seek(0, System.IO.SeekOrigin.Begin);

            ServicioDiscrecional NewObj = (ServicioDiscrecional)bf.Deserialize(ms);

            return NewObj;
        }

        /// <summary>
        /// Restricts the types BinaryFormatter may create while reading the stream to those
        /// resolved by BindToType, turning every other type name into an exception.
        /// </summary>
        private sealed class BinderServicioDiscrecional : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The type is looked up from its name plus the assembly name found in the stream;
                // a type that cannot be resolved gives null and falls through to the exception.
                Type tipo = Type.GetType(typeName + ", " + assemblyName);
                // Accepted are the types of this class's own assembly, primitives, string,
                // decimal, DateTime, TimeSpan and DBNull. Anything else, such as List<int> or an
                // enum from another assembly, is rejected, so fields of such types cannot be
                // restored by Deserializar.
                if (tipo != null &&
                    (tipo.Assembly == typeof(ServicioDiscrecional).Assembly
                    || tipo.IsPrimitive
                    || tipo == typeof(string)
                    || tipo == typeof(decimal)
                    || tipo == typeof(DateTime)
                    || tipo == typeof(TimeSpan)
                    || tipo == typeof(DBNull)))
                    return tipo;

                throw new SerializationException("Tipo no permitido: " + typeName);
            }
        }
    }
}
