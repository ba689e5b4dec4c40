using System;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    /// <summary>
    /// Enum que indica el tipo de registro a importar
    /// </summary>
    internal enum TipoRegistro
    {
        /// <summary>
        /// Facturas
        /// </summary>
        Factura,
        /// <summary>
        /// Gastos
        /// </summary>
        Gasto
    }

    /// <summary>
    /// Enum que indica el filtro de los movimientos
    /// </summary>
    internal enum FiltroMovimientos
    {
        /// <summary>
        /// Todos sin ningún filtro
        /// </summary>
        Todos,
        /// <summary>
        /// Movimientos en positivo
        /// </summary>
        Positivos,
        /// <summary>
        /// Movimientos en negativo
        /// </summary>
        Negativos,
        /// <summary>
        /// Movimientos seleccionados
        /// </summary>
        Marcados
    }
}

namespace Capa_Presentacion.Modulos.Exportaciones
{
    /// <summary>
    /// Enum que indica si se trata de una exportaciones de conductores o vehículos
    /// </summary>
    public enum Tipo
    {
        /// <summary>
        /// Tipo conductores
        /// </summary>
        Conductor,

        /// <summary>
        /// Tipo vehiculos
        /// </summary>
        Vehiculo
    }
}

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Enum que indica el tipo de registros a anular
    /// </summary>
    public enum TipoRegistroAnular
    {
        /// <summary>
        /// Anula facturas
        /// </summary>
        Factura,
        /// <summary>
        /// Anula cobros
        /// </summary>
        Cobro
    }
}

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// The values are explicit and not consecutive. Keep each number as it is when adding or
    /// reordering members, because integer conversions of this enum depend on them. default(Aplica)
    /// is 0, which matches no member.
    /// </summary>
    public enum Aplica
    {
        /// <summary>
        /// Gasto aplica la empresa directamente
        /// </summary>
        Empresa = 69,

        /// <summary>
        /// Gasto aplica a un vehículo
        /// </summary>
        Vehiculo = 86,

        /// <summary>
        /// Gasto aplica a un conductor
        /// </summary>
        Conductor = 67,

        /// <summary>
        /// Gasto aplica a un discrecional
        /// </summary>
        Discre = 68
    }
}

namespace Capa_Presentacion.Modulos.Integraciones
{
    /// <summary>
    /// Enum de los proveedores/integraciones disponibles
    /// </summary>
    public enum TipoProveedor
    {
        /// <summary>
        /// Integración de ubicacionesenruta.com
        /// </summary>
        tomtom,

        /// <summary>
        /// Integración de anloc.net
        /// </summary>
        anloc,

        /// <summary>
        /// Integración de Localizainfo
        /// </summary>
        localizainfo,

        /// <summary>
        /// Integración de Locatel
        /// </summary>
        locatel,

        /// <summary>
        /// Integración de MovilData
        /// </summary>
        movildata,

        /// <summary>
        /// Integración de Peplink
        /// </summary>
        peplink,

        /// <summary>
        /// Integración de Movertis
        /// </summary>
        movertis,

        /// <summary>
        /// Integración de Veosat
        /// </summary>
        veosat,

        /// <summary>
        /// Integración de Azimut
        /// </summary>
        azimut,

        /// <summary>
        /// Integración de Globspot
        /// </summary>
        globspot,

        /// <summary>
        /// Integración Geotab
        /// </summary>
        geotab,

        /// <summary>
        /// Integración AIKO
        /// </summary>
        aiko,

        /// <summary>
        /// Integración Fagor
        /// </summary>
        fagor,

        /// <summary>
        /// Integración Tfbit
        /// </summary>
        tfbit,

        /// <summary>
        /// Integración Gflota4
        /// </summary>
        gflota4,

        /// <summary>
        /// Integración Targa
        /// </summary>
        targa,

        /// <summary>
        /// Integración Cartrack
        /// </summary>
        cartrack,

        /// <summary>
        /// Integración Alfanordic
        /// </summary>
        alfanordic,

        /// <summary>
        /// Integración Sherlog
        /// </summary>
        sherlog,

        /// <summary>
        /// Integración Wialon
        /// </summary>
        wialon,

        /// <summary>
        /// Integración de geolocaliza.com
        /// </summary>
        geolocaliza,

        /// <summary>
        /// Integración de wemob
        /// </summary>
        wemob,

        /// <summary>
        /// Integración Jaltest
        /// </summary>
        jaltest
    }
}

namespace Capa_Presentacion.Procesos
{
    /// <summary>
    /// Delegado para iniciar un proceso con su fecha de inicio y número de facturas
    /// </summary>
    public delegate void IniciarDelegate<T1, T2>(T1 fechaInicio, T2 numFacturas);

    /// <summary>
    /// Enum para saber qué proceso se va a ejecutar, dependiendo del enum tendremos unos foms de carga u otros
    /// </summary>
    public enum Procesos_OP
    {
        /// <summary>
        /// Proceso para realizar la subida de facturas de venta y gestionar la respuesta
        /// </summary>
        SUBIR_FACTURAS,

        /// <summary>
        /// Proceso para realizar el backup de todos los partes de trabajo
        /// </summary>
        BACKUP_PARTES_TRABAJO
    }
}

namespace Capa_Presentacion.UserControls
{
    /// <summary>
    /// Enum para saber si queremos mostrar porcentaje o texto en el progresbar
    /// </summary>
    public enum DescriptiveProgressBarDisplayText
    {
        /// <summary>
        /// Muestra % en el progressbar
        /// </summary>
        Porcentaje,

        /// <summary>
        /// Muestra descripción en el progressbar
        /// </summary>
        Texto
    }
}
