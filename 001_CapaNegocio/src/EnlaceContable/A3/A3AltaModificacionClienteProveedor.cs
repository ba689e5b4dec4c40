using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Capa_Negocio.EnlaceContable.A3
{
    /// <summary>
    /// Impotación Alta/Modificación Archivo Cuentas
    /// TAMAÑO DE REGISTRO : 155 BYTES
    /// 
    ///     Nº Orden	Campo					        Pos. Iniciar	Longitud	Contenido
    ///     1           Tipo de Formato			        1               1           4
    ///     2	        Código Empresa	                2               5           1 - 99.999
    ///     3	        Fecha de Alta 	                7	            8           Fecha Formato YYYYMMDD
    ///     4	        Tipo de Registro	            15	            1	        C
    ///     5	        Cuenta		                    16	            12	
    ///     6	        Descripción de la Cuenta		28	            30		
    ///     7	        Actualizar Saldo Inicial		58	            1	        SN
    ///     8	        Saldo Inicial		            59	            14		
    /// *** AHORA VIENE DE RELLENO HASTA POSICION 600 ****
    ///     9	        Ampliación		                73	            1       
    ///     10	        Reserva 1		                74	            4	
    ///     11	        NIF		                        78	            14	
    ///     12	        Siglas Vía Pública		        92	            2	
    ///     13	        Dirección Vía Pública		    94	            30	
    ///     14	        Número		                    124	            5	
    ///     15	        Escalera		                129	            2	
    ///     16	        Piso		                    131	            2	
    ///     17	        Puerta		                    133	            2	
    ///     18	        Municipio		                135	            20	
    ///     19	        Código Postal		            155	            5			
    ///     20	        Provincia		                160	            15			
    ///     21	        Código País		                175	            3			
    ///     22	        Teléfono			            178	            12			
    ///     23	        Extensión		                190	            4			
    ///     24	        Fax		                        194	            12			
    ///     25	        Email 		                    206	            30			
    ///     26	        Reserva 2		                236	            2			
    ///     27	        Criterio de Caja		        238	            1	        NS
    ///     28	        Reserva 3		                239	            14	
    ///     29	        Moneda Enlace		            253	            1	        E
    ///     30	        Indicador de Generado		    254	            1	        S
    /// </summary>

    public class A3AltaModificacionClienteProveedor : A3Linea
    {
        public A3Campo TipoDeFormato { get; set; }
        public A3Campo CodigoDeEmpresa { get; set; }
        public A3Campo FechaDeAlta { get; set; }
        public A3Campo TipoDeRegistro { get; set; }
        public A3Campo Cuenta { get; set; }
        public A3Campo DescripcionDeLaCuenta { get; set; }
        public A3Campo ActualizarSaldoInicial { get; set; }
        public A3Campo SaldoInicial { get; set; }
        public A3Campo Ampliacion { get; set; }
        public A3Campo Reserva1 { get; set; }
        public A3Campo Nif { get; set; }
        public A3Campo SiglasViaPublica { get; set; }
        public A3Campo ViaPublica { get; set; }
        public A3Campo Numero { get; set; }
        public A3Campo Escalera { get; set; }
        public A3Campo Piso { get; set; }
        public A3Campo Puerta { get; set; }
        public A3Campo Municipio { get; set; }
        public A3Campo CodigoPostal { get; set; }
        public A3Campo Provincia { get; set; }
        public A3Campo Pais { get; set; }
        public A3Campo Telefono { get; set; }
        public A3Campo Extension { get; set; }
        public A3Campo Fax { get; set; }
        public A3Campo Email { get; set; }
        public A3Campo Reserva2 { get; set; }
        public A3Campo CriterioDeCaja { get; set; }
        public A3Campo Reserva3 { get; set; }
        public A3Campo MonedaEnlace { get; set; }
        public A3Campo IndicadorDeGenerado { get; set; }

        /// <summary>
        /// Declaration order matters: CaracteresEfectoZebra reads the widths in property order
        /// through reflection, so reordering the properties changes the column widths it returns.
        /// </summary>
        private void InicializarCampos()
        {
            // The fixed values are "4" for format, "C" for record type, "N" for update-balance and
            // cash-criterion, and "E" for currency. IndicadorDeGenerado is set to "N".
            TipoDeFormato = new A3Campo("4", 1);
            CodigoDeEmpresa = new A3Campo(5);
            FechaDeAlta = new A3Campo(8);
            TipoDeRegistro = new A3Campo("C", 1);
            Cuenta = new A3Campo(12);
            DescripcionDeLaCuenta = new A3Campo(30);
            ActualizarSaldoInicial = new A3Campo("N", 1);
            SaldoInicial = new A3Campo(14);
            Ampliacion = new A3Campo(1);
            Reserva1 = new A3Campo(4);
            Nif = new A3Campo(14);
            SiglasViaPublica = new A3Campo(2);
            ViaPublica = new A3Campo(30);
            Numero = new A3Campo(5);
            Escalera = new A3Campo(2);
            Piso = new A3Campo(2);
            Puerta = new A3Campo(2);
            Municipio = new A3Campo(20);
            CodigoPostal = new A3Campo(5);
            Provincia = new A3Campo(15);
            Pais = new A3Campo(3);
            Telefono = new A3Campo(12);
            Extension = new A3Campo(4);
            Fax = new A3Campo(12);
            Email = new A3Campo(30);
            Reserva2 = new A3Campo(2);
            CriterioDeCaja = new A3Campo("N", 1);
            Reserva3 = new A3Campo(14);
            MonedaEnlace = new A3Campo("E", 1);
            // The widths sum to 254, which matches position 254 of the last field in the layout
            // table above.
            IndicadorDeGenerado = new A3Campo("N", 1);
        }

        /// <summary>Devuelve la longitud de cada columna del registro, en el orden de las propiedades A3Campo</summary>
        public static List<int> CaracteresEfectoZebra
        {
            // A new instance is built and reflected over on every read. GetProperties does not
            // guarantee declaration order, although in practice it usually follows it.
            get
            {
                var instancia = new A3AltaModificacionClienteProveedor();
                var datosColumnasZebra = new List<int>();
                foreach (var prop in instancia.GetType().GetProperties().Where(p => p.PropertyType == typeof(A3Campo)))
                {
                    var ficheroColumna = prop.GetValue(instancia) as A3Campo;
                    if (ficheroColumna != null)
                        datosColumnasZebra.Add(ficheroColumna.Longitud);
                }
                var zebra = datosColumnasZebra;
                return zebra;
            }
        }

        public A3AltaModificacionClienteProveedor()
        {
            InicializarCampos();
        }
        public A3AltaModificacionClienteProveedor(string codEmpresaA3, DateTime fechaAltaCliente, string cuentaContableCliente, string nombreClienteProveedor, string codPais, string nif, string direccion, string poblacion, string codPostal, string provincia, string telefono, string email)
        {
            InicializarCampos();
            // Fields that are not assigned here keep the value from InicializarCampos, which is
            // either empty or the fixed value.
            CodigoDeEmpresa.Valor = A3Formateadores.CodEmpresa(codEmpresaA3);
            FechaDeAlta.Valor = A3Formateadores.Fecha(fechaAltaCliente);
            // The account, name and address values are passed through unformatted. Padding and
            // truncation to each width depend on A3Campo.
            Cuenta.Valor = cuentaContableCliente;
            DescripcionDeLaCuenta.Valor = nombreClienteProveedor;
            Nif.Valor = GetA3CampoNif(codPais, nif);
            ViaPublica.Valor = direccion;
            Municipio.Valor = poblacion;
            CodigoPostal.Valor = codPostal;
            Provincia.Valor = provincia;
            Telefono.Valor = telefono;
            Email.Valor = email;
        }

        /// <summary>
        /// Cambia las propiedades del nif por un string con el formato adecuado según la configuración
        /// </summary>
        /// <param name="codPais"></param>
        /// <param name="nif"></param>
        /// <returns></returns>
        private string GetA3CampoNif(string codPais, string nif)
        {
            //Desearializar configuración de A3
            var configuraciones = JsonConvert.DeserializeObject<List<ConfiguracionPais>>(Utiles.GetDynVar("A3AltaModificacionCuentaClienteProveedor"));
            // Throws if the DYN_VAR entry is missing or is not a JSON list, because
            // configuraciones would then be null. The country code match is exact and
            // case-sensitive.
            var configuracion = configuraciones.FirstOrDefault(p=>p.codPais == codPais);

            // Si la configuración está vacía, asignar la configuración por defecto
            if(configuracion == null)
            {
                configuracion = new ConfiguracionPais
                { 
                    codPais = "ESP",
                    prefijo = string.Empty,
                    numeroCaracteres = 14, //Valores que ocupan todo el ancho. "N"
                    tipo = "alfanumerico"
                };
            }

            // Si el tipo es numérico, se toman solo los dígitos del NIF
            string numeroNif = configuracion.tipo == "numerico" ? Regex.Replace(nif, "\\D", string.Empty) : nif;
            // el nif final será el prefijo de la configuración y el nif ajustado al número de caracteres indicado
            string campoNifFormateado = configuracion.prefijo + Utiles.TrimYMaxLength(numeroNif, configuracion.numeroCaracteres);
            return campoNifFormateado;
        }
    }

    /// <summary>
    /// Indica la configuración que pide A3. Siempre que sea una configuración de país de la tabla DYN_VAR
    /// </summary>
    public class ConfiguracionPais
    {
        /// <summary>
        /// Filled from the JSON in the DYN_VAR entry "A3AltaModificacionCuentaClienteProveedor".
        /// The property names must match the JSON keys.
        /// </summary>
        public string codPais { get; set; }
        public string prefijo { get; set; }
        public int numeroCaracteres { get; set; }
        /// <summary>
        /// Only "numerico" changes behaviour. Any other value keeps the NIF as it is.
        /// </summary>
        public string tipo { get; set; }
    }

}
