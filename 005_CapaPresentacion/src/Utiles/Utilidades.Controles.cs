using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    public static partial class Utilidades
    {
        #region Máscaras

        public enum TIPO_CAMPOSNUMERICO
        {
            TIPO_ENTERO
        }

        private static void AplicarMascara(TextEdit txt, MaskType tipo, string mascara)
        {
            AplicarMascara(txt.Properties, tipo, mascara);
        }

        private static void AplicarMascara(RepositoryItemTextEdit propiedades, MaskType tipo, string mascara)
        {
            propiedades.Mask.MaskType = tipo;
            propiedades.Mask.EditMask = mascara;
            propiedades.Mask.UseMaskAsDisplayFormat = true;
        }

        private static string FormatoFecha => string.IsNullOrEmpty(Globals.AppDateFormat) ? "dd/MM/yyyy" : Globals.AppDateFormat;

        private static string FormatoHora => string.IsNullOrEmpty(Globals.AppHoraFormat) ? "HH:mm" : Globals.AppHoraFormat;

        public static void AplicarMascaraFecha(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.DateTime, FormatoFecha);
        }

        public static void AplicarMascaraHora(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.DateTime, FormatoHora);
        }

        public static void AplicarMascaraFechaYHora(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.DateTime, FormatoFecha + " " + FormatoHora);
        }

        /// <summary>
        /// Sólo dígitos, como mucho numDigitos.
        /// </summary>
        public static void AplicarMascaraNumerico(TextEdit txt, int numDigitos = 20)
        {
            AplicarMascara(txt, MaskType.RegEx, @"\d{0," + numDigitos + "}");
        }

        public static void AplicarMascaraNumerico(TextEdit txt, TIPO_CAMPOSNUMERICO tipo)
        {
            AplicarMascaraEntero(txt);
        }

        public static void AplicarMascaraEntero(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.Numeric, "d");
        }

        public static void AplicarMascaraEnteroConSeparadorMillares(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.Numeric, "n0");
        }

        public static void AplicarMascaraImporte(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.Numeric, "n2");
        }

        /// <summary>
        /// La misma máscara para el editor de las celdas de una rejilla.
        /// </summary>
        public static void AplicarMascaraImporte(RepositoryItemTextEdit editor)
        {
            AplicarMascara(editor, MaskType.Numeric, "n2");
        }

        public static void AplicarMascaraDecimal(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.Numeric, "n2");
        }

        public static void AplicarMascara4Decimales(TextEdit txt)
        {
            AplicarMascara(txt, MaskType.Numeric, "n4");
        }

        /// <summary>
        /// Aplica a los campos del formulario la máscara que indica su nombre: Fecha, Hora, Importe
        /// o Precio, Cod.
        /// </summary>
        public static void AplicarMascaras(XtraForm formulario)
        {
            foreach (TextEdit txt in Controles<TextEdit>(formulario.Controls).ToList())
            {
                if (txt is DateEdit || txt is TimeEdit || txt.Properties.Mask.MaskType != MaskType.None) continue;
                string nombre = txt.Name;
                if (nombre.StartsWith("TxtFechaHora")) AplicarMascaraFechaYHora(txt);
                else if (nombre.StartsWith("TxtFecha")) AplicarMascaraFecha(txt);
                else if (nombre.StartsWith("TxtHora")) AplicarMascaraHora(txt);
                else if (nombre.StartsWith("TxtImporte") || nombre.StartsWith("TxtPrecio") || nombre.StartsWith("TxtTotal")) AplicarMascaraImporte(txt);
                else if (nombre.StartsWith("TxtCod")) AplicarMascaraEntero(txt);
            }
        }

        /// <summary>
        /// Limita la longitud de una cuenta contable a los dígitos de contabilidad de la empresa
        /// (la activa si codEmpresa es 0; con -1, el mayor de todas las empresas).
        /// </summary>
        public static void MaxLengthNumDigitosContable(TextEdit txt, int codEmpresa = 0)
        {
            int digitos = 0;
            if (codEmpresa == -1)
            {
                foreach (DataRow dr in new ConsultaEmpresa().ConsultaGrid().Rows)
                    if (dr.Table.Columns.Contains("DIGITOS_CONTABILIDAD") && dr["DIGITOS_CONTABILIDAD"] != DBNull.Value)
                        digitos = Math.Max(digitos, Convert.ToInt32(dr["DIGITOS_CONTABILIDAD"]));
            }
            else
            {
                digitos = new ConsultaEmpresa().CargarFicha(codEmpresa == 0 ? Globals.Empresa_Activa : codEmpresa).DIGITOS_CONTABILIDAD;
            }
            if (digitos > 0) txt.Properties.MaxLength = digitos;
        }

        /// <summary>
        /// El evento EditValueChanged del campo se lanza cuando se deja de escribir durante los
        /// milisegundos indicados.
        /// </summary>
        public static void AsignarDelay(BaseEdit edit, int milisegundos)
        {
            edit.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            edit.Properties.EditValueChangedDelay = milisegundos;
        }

        /// <summary>
        /// Texto de ayuda (etiqueta traducida) que se ve mientras el campo está vacío; si
        /// multilinea, se permite escribir varias líneas.
        /// </summary>
        public static void AnadirPlaceholder(TextEdit txt, string tag, bool multilinea)
        {
            txt.Properties.NullText = Traducir(tag);
            if (multilinea && txt is MemoEdit memo) memo.Properties.WordWrap = true;
        }

        #endregion

        #region Combos

        /// <summary>
        /// Añade un elemento (descripción, valor) al combo.
        /// </summary>
        public static void AnadirItemCombo(ImageComboBoxEdit combo, string descripcion, object valor)
        {
            combo.Properties.Items.Add(new ImageComboBoxItem(descripcion, valor, -1));
        }

        public static void AnadirImageItemCombo(ImageComboBoxEdit combo, string descripcion, object valor, int indiceImagen = -1)
        {
            combo.Properties.Items.Add(new ImageComboBoxItem(descripcion, valor, indiceImagen));
        }

        public static void QuitarItemCombo(ImageComboBoxEdit combo, int indice)
        {
            if (indice >= 0 && indice < combo.Properties.Items.Count) combo.Properties.Items.RemoveAt(indice);
        }

        public static void QuitarItemComboPorValorInt(ImageComboBoxEdit combo, int valor)
        {
            ImageComboBoxItem item = combo.Properties.Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => Convert.ToString(i.Value) == valor.ToString());
            if (item != null) combo.Properties.Items.Remove(item);
        }

        /// <summary>
        /// Selecciona el elemento cuyo valor es el indicado; si no hay ninguno, el combo queda vacío.
        /// </summary>
        public static void SeleccionarItemCombo(ImageComboBoxEdit combo, string valor)
        {
            ImageComboBoxItem item = combo.Properties.Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => Convert.ToString(i.Value) == valor);
            if (item != null) combo.EditValue = item.Value;
            else combo.SelectedIndex = -1;
        }

        public static void SeleccionarItemComboPorDescripcion(ImageComboBoxEdit combo, string descripcion)
        {
            ImageComboBoxItem item = combo.Properties.Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => i.Description == descripcion);
            if (item != null) combo.EditValue = item.Value;
            else combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Permite dejar el combo vacío borrando con Supr o Retroceso.
        /// </summary>
        public static void ComboPermitirNulo(ImageComboBoxEdit combo)
        {
            combo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            combo.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    combo.EditValue = null;
                    combo.SelectedIndex = -1;
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// Llena el combo con las filas de la tabla (valor, descripción) y selecciona el valor
        /// indicado. Si la tabla no tiene las columnas dadas, usa la primera COD_ y DESCRIPCION o
        /// NOMBRE.
        /// </summary>
        private static void CargarComboTabla(ImageComboBoxEdit combo, object imagenes, int indiceImagen, DataTable dt, string campoValor, string campoDescripcion, string valor, bool traducir = false)
        {
            combo.Properties.Items.Clear();
            if (imagenes != null) combo.Properties.SmallImages = imagenes;
            if (dt != null && dt.Columns.Count > 0)
            {
                if (!dt.Columns.Contains(campoValor))
                    campoValor = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).FirstOrDefault(c => c.StartsWith("COD_") || c == "ID") ?? dt.Columns[0].ColumnName;
                if (!dt.Columns.Contains(campoDescripcion))
                    campoDescripcion = dt.Columns.Contains("DESCRIPCION") ? "DESCRIPCION" : dt.Columns.Contains("NOMBRE") ? "NOMBRE" : dt.Columns[Math.Min(1, dt.Columns.Count - 1)].ColumnName;
                foreach (DataRow dr in dt.Rows)
                {
                    string descripcion = Convert.ToString(dr[campoDescripcion]);
                    combo.Properties.Items.Add(new ImageComboBoxItem(traducir ? Traducir(descripcion) : descripcion, dr[campoValor], indiceImagen));
                }
            }
            SeleccionarItemCombo(combo, valor);
        }

        /// <summary>
        /// Valores fijos (GALLANEX_VALORES_FIJOS) del tipo indicado; sus descripciones son etiquetas
        /// que se traducen salvo que traducir sea false.
        /// </summary>
        public static void CargarComboValoresFijos(ImageComboBoxEdit combo, object imagenes, int indiceImagen, string valor, string tipo, bool traducir = true)
        {
            // La descripción en el idioma de la aplicación, como la lista de permisos de Frm_Usuario
            string descripcion = Globals.AppIdiomaDefecto == "en-GB" ? "DESCRIPCION_GB" : Globals.AppIdiomaDefecto == "fr-FR" ? "DESCRIPCION_FR" : "DESCRIPCION_ES";
            CargarComboTabla(combo, imagenes, indiceImagen, new GALLANEX_ConsultaValoresFijos().ConsultaGrid(tipo), "VALOR", descripcion, valor, traducir);
        }

        /// <summary>
        /// Combo genérico sobre una tabla de la base de datos (la de la compañía si no se da conexión).
        /// </summary>
        public static void CargarCombo(ImageComboBoxEdit combo, string tabla, string campoValor, string campoDescripcion, string valor, SqlConnection conexion = null, bool filtrarCompania = true)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            string sql = "SELECT * FROM " + tabla;
            if (filtrarCompania)
            {
                sql += " WHERE ID_COMPANY = @ID_COMPANY";
                parametros.Add(new ParamProcedimiento("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY));
            }
            sql += " ORDER BY " + campoDescripcion;
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, null, conexion ?? Globals.sqlConn);
            CargarComboTabla(combo, null, -1, dt, campoValor, campoDescripcion, valor);
        }

        public static void CargarComboServidores(ImageComboBoxEdit combo, string valor, SqlConnection conexion)
        {
            CargarCombo(combo, "SERVIDORES", "ID", "DESCRIPCION", valor, conexion, false);
        }

        public static void CargarComboServidoresAPI(ImageComboBoxEdit combo, string valor, SqlConnection conexion)
        {
            CargarCombo(combo, "SERVIDORES_API", "ID", "DESCRIPCION", valor, conexion, false);
        }

        /// <summary>
        /// Combo Sí / No (valores 1 / 0).
        /// </summary>
        public static void CargarComboBooleano(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            combo.Properties.Items.Clear();
            if (imagenes != null) combo.Properties.SmallImages = imagenes;
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tSi"), 1, indiceImagen));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tNo"), 0, indiceImagen));
            SeleccionarItemCombo(combo, valor.ToString());
        }

        /// <summary>
        /// Empresas de la compañía; porUsuario, sólo las que ve el usuario codUsuario; sin
        /// secIntermedias se quitan las empresas afiliadas (AFILIADO = 1).
        /// </summary>
        public static void CargarComboEmpresas(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor, bool porUsuario = false, int codUsuario = 0, bool secIntermedias = true)
        {
            DataTable dt = porUsuario && codUsuario > 0 ? new ConsultaEmpresa().ConsultaGrid(codUsuario) : new ConsultaEmpresa().ConsultaGrid();
            if (!secIntermedias && dt.Columns.Contains("AFILIADO"))
            {
                DataRow[] filas = dt.Select("AFILIADO = 0");
                dt = filas.Length > 0 ? filas.CopyToDataTable() : dt.Clone();
            }
            CargarComboTabla(combo, imagenes, indiceImagen, dt, "COD_EMPRESA", "NOMBRE", valor.ToString());
        }

        public static void CargarComboIVA(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaIVA().ConsultaGrid(), "COD_IVA", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboFormaPago(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaFormaPago().ConsultaGrid(), "COD_FORMA_PAGO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboFormaCobro(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaFormaCobro().ConsultaGrid(), "COD_FORMA_COBRO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboGrupoCliente(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaClienteGrupo().ConsultaGrid(), "COD_CLIENTE_GRUPO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboGrupoProveedor(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaProveedorGrupo().ConsultaGrid(), "COD_PROVEEDOR_GRUPO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboBase(ImageComboBoxEdit combo, object imagenes, int indiceImagen = 0, int valor = -1)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaBase().ConsultaGrid(), "COD_BASE", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboTipoServicio(ImageComboBoxEdit combo, object imagenes, int indiceImagen = 0, string valor = "")
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaServicioTipo().ConsultaGrid(), "COD_SERVICIO_TIPO", "DESCRIPCION", valor);
        }

        public static void CargarComboTipoSeguro(ImageComboBoxEdit combo, object imagenes, int indiceImagen, string valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaSeguroTipo().ConsultaGrid(), "COD_SEGURO_TIPO", "DESCRIPCION", valor);
        }

        public static void CargarComboSeguroEmpresa(ImageComboBoxEdit combo, object imagenes, int indiceImagen, string valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaSeguroEmpresa().ConsultaGrid(), "COD_SEGURO_EMPRESA", "DESCRIPCION", valor);
        }

        public static void CargarComboConocidoPresupuesto(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaPresupuestoConocido().ConsultaGrid(), "COD_CONOCIDO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboOrigenPresupuesto(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaPresupuestoFormaContacto().ConsultaGrid(), "COD_FORMA_CONTACTO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboConductorTipo(ImageComboBoxEdit combo, object imagenes, int indiceImagen = 0, int valor = -1)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaConductorTipo().ConsultaGrid(), "COD_CONDUCTOR_TIPO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboVehiculoTipo(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaVehiculoTipo().ConsultaGrid(), "COD_VEHICULO_TIPO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboTipoVehiculo(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboVehiculoTipo(combo, imagenes, indiceImagen, valor);
        }

        public static void CargarComboTarifaTipoServicio(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaTarifaTipoServicio().ConsultaGrid(), "COD_TARIFA_TIPO_SERVICIO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboTarifas(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaTarifa().ConsultaGrid(new Dictionary<string, object>()), "COD_TARIFA", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboDietaConceptoTouch(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaDietaConcepto().ConsultaGrid(), "COD_DIETA_CONCEPTO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboDietaFamilia(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaDietaFamilia().ConsultaGrid(), "COD_DIETA_FAMILIA", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboVehiculoIncidenciaTipo(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaVehiculoIncidenciaTipo().ConsultaGrid(), "COD_VEHICULO_INCIDENCIA_TIPO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboSiniestroCausa(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaSiniestroCausa().ConsultaGrid(), "COD_SINIESTRO_CAUSA", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboGastoConcepto(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaGastoConcepto().ConsultaGrid(), "COD_GASTO_CONCEPTO", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboIncidenciaTipo(ImageComboBoxEdit combo, object imagenes, int indiceImagen, string valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaIncidenciaTipo().ConsultaGrid(), "COD_INCIDENCIA_TIPO", "DESCRIPCION", valor);
        }

        public static void CargarComboDepositoGasoil(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaDepositoGasoil().ConsultaGrid(), "COD_DEPOSITO_GASOIL", "DESCRIPCION", valor.ToString());
        }

        public static void CargarComboProveedorTOUCH(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaProveedor().ConsultaProveedoresTOUCH(), "COD_PROVEEDOR", "NOMBRE", valor.ToString());
        }

        public static void CargarComboUsuarios(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaUsuario().ConsultaGrid(new Dictionary<string, object>()), "COD_USUARIO", "NOMBRE", valor.ToString());
        }

        public static void CargarComboJefesDeTrafico(ImageComboBoxEdit combo, object imagenes, int indiceImagen, int valor)
        {
            Dictionary<string, object> filtros = new Dictionary<string, object>();
            AsignarFiltro(filtros, AsignarFiltrosTipo.Booleano, "ES_JEFE_DE_TRAFICO", true);
            CargarComboTabla(combo, imagenes, indiceImagen, new ConsultaConductor().ConsultaGrid(filtros), "COD_CONDUCTOR", "NOMBRE", valor.ToString());
        }

        /// <summary>
        /// Cuentas bancarias de la empresa; sinCuenta añade "-- Sin cuenta --" (valor -1).
        /// </summary>
        public static void CargarComboCuentaBancaria(ImageComboBoxEdit combo, object imagenes, int cod_Cliente, int cod_Leasing, int cod_Empresa, bool sinCuenta = false)
        {
            CargarComboTabla(combo, imagenes, 0, new ConsultaEmpresaCuenta().ConsultaGrid(cod_Empresa), "COD_CUENTA", "DESCRIPCION", cod_Leasing.ToString());
            if (sinCuenta)
            {
                combo.Properties.Items.Insert(0, new ImageComboBoxItem("-- " + Traducir("tSinCuenta") + " --", -1, 0));
                SeleccionarItemCombo(combo, cod_Leasing.ToString());
            }
        }

        /// <summary>
        /// Centros administrativos DIR3 del cliente con el rol indicado (01 oficina contable, 02
        /// órgano gestor, 03 unidad tramitadora, 04 órgano proponente).
        /// </summary>
        public static void CargarComboDir3(ImageComboBoxEdit combo, int codCliente, string rol, string valor)
        {
            CargarComboTabla(combo, null, -1, new ConsultaClienteCentroAdministrativo().ConsultaGridPorRol(codCliente, rol), "ID_CENTRO_ADMINISTRATIVO", "DESCRIPCION", valor);
        }

        /// <summary>
        /// Bien (B) o servicio (S).
        /// </summary>
        public static void CargarComboBienServicio(ImageComboBoxEdit combo, string valor)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tBien"), "B", -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tServicio"), "S", -1));
            SeleccionarItemCombo(combo, valor);
        }

        public static void CargarComboFacturaePaymentMeans(ImageComboBoxEdit combo, string valor)
        {
            CargarComboValoresFijos(combo, null, -1, valor, "FACTURAE_PAYMENT_MEANS", false);
        }

        public static void CargarComboFacturaeTaxTypeCodes(ImageComboBoxEdit combo, string valor)
        {
            CargarComboValoresFijos(combo, null, -1, valor, "FACTURAE_TAX_TYPE_CODES", false);
        }

        /// <summary>
        /// Idiomas de comunicación (GALLANEX_IDIOMA_COMUNICACION) con su bandera.
        /// </summary>
        public static void CargarIdiomasComunicacion(ImageComboBoxEdit combo, object imagenes, string valor)
        {
            combo.Properties.Items.Clear();
            combo.Properties.SmallImages = imagenes;
            DataTable dt = new ConsultaGALLANEX_IdiomaComunicacion().ConsultaGrid();
            foreach (DataRow dr in dt.Rows)
            {
                int imagen = dt.Columns.Contains("IMG_COMBO") && dr["IMG_COMBO"] != DBNull.Value ? Convert.ToInt32(dr["IMG_COMBO"]) : -1;
                combo.Properties.Items.Add(new ImageComboBoxItem(Traducir(Convert.ToString(dr["DESCRIPCION_ESP"])), dr["COD_IDIOMA"], imagen));
            }
            SeleccionarItemCombo(combo, valor);
        }

        /// <summary>
        /// Meses del año (1 a 12) con su nombre.
        /// </summary>
        public static void CargarComboMeses(ImageComboBoxEdit combo, int mes)
        {
            combo.Properties.Items.Clear();
            for (int i = 1; i <= 12; i++)
                combo.Properties.Items.Add(new ImageComboBoxItem(UppercaseFirst(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i)), i, -1));
            SeleccionarItemCombo(combo, mes.ToString());
        }

        /// <summary>
        /// Años desde el actual menos anyosAtras hasta el actual más anyosAdelante; se selecciona el actual.
        /// </summary>
        public static void CargarComboAnyosGenerico(ImageComboBoxEdit combo, int anyosAtras, int anyosAdelante)
        {
            combo.Properties.Items.Clear();
            int actual = DateTime.Today.Year;
            for (int ano = actual + anyosAdelante; ano >= actual - anyosAtras; ano--)
                combo.Properties.Items.Add(new ImageComboBoxItem(ano.ToString(), ano, -1));
            SeleccionarItemCombo(combo, actual.ToString());
        }

        /// <summary>
        /// Ejercicios de la empresa (los de su calendario y el indicado).
        /// </summary>
        public static void CargarComboEjerciciosEmpresa(ImageComboBoxEdit combo, string valor, int codEmpresa)
        {
            combo.Properties.Items.Clear();
            int ejercicio = new ConsultaEmpresa().ObtenerEjercicioEmpresa(codEmpresa);
            if (ejercicio <= 0) ejercicio = DateTime.Today.Year;
            int ultimo = Math.Max(ejercicio, DateTime.Today.Year) + 1;
            for (int ano = ultimo; ano >= ejercicio - 10; ano--)
                combo.Properties.Items.Add(new ImageComboBoxItem(ano.ToString(), ano.ToString(), -1));
            SeleccionarItemCombo(combo, valor);
        }

        /// <summary>
        /// Ejercicios con servicios discrecionales: del año actual a diez atrás, y "Todos".
        /// </summary>
        public static void CargarComboAnyosDiscres(ImageComboBoxEdit combo, string valor)
        {
            combo.Properties.Items.Clear();
            for (int ano = DateTime.Today.Year + 1; ano >= DateTime.Today.Year - 10; ano--)
                combo.Properties.Items.Add(new ImageComboBoxItem(ano.ToString(), ano.ToString(), -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tTodos"), "TODOS", -1));
            SeleccionarItemCombo(combo, valor);
        }

        public static void CargarComboDiscrecionalAno(ImageComboBoxEdit combo, object imagenes, int indiceImagen, string valor)
        {
            combo.Properties.SmallImages = imagenes;
            CargarComboAnyosDiscres(combo, valor);
            foreach (ImageComboBoxItem item in combo.Properties.Items) item.ImageIndex = indiceImagen;
        }

        /// <summary>
        /// Periodos de carga de facturas y gastos: últimos 3, 6 y 12 meses, año actual, anterior y todo.
        /// </summary>
        public static void CargarComboFiltroFechasFacturas(ImageComboBoxEdit combo, string valor)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tUltimos3Meses"), "3_MESES", -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tUltimos6Meses"), "6_MESES", -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tUltimos12Meses"), "12_MESES", -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(DateTime.Today.Year.ToString(), DateTime.Today.Year.ToString(), -1));
            combo.Properties.Items.Add(new ImageComboBoxItem((DateTime.Today.Year - 1).ToString(), (DateTime.Today.Year - 1).ToString(), -1));
            combo.Properties.Items.Add(new ImageComboBoxItem(Traducir("tTodo"), "TODO", -1));
            SeleccionarItemCombo(combo, string.IsNullOrEmpty(valor) ? "12_MESES" : valor);
        }

        #endregion

        #region Filtros

        public enum AsignarFiltrosTipo
        {
            Texto,
            Fecha,
            Booleano
        }

        /// <summary>
        /// Pone o quita un filtro: Texto si el valor no está vacío, Fecha si es una fecha dada
        /// (no DateTime.MinValue) y Booleano sólo si es verdadero.
        /// </summary>
        public static void AsignarFiltro<T>(Dictionary<T, object> filtros, AsignarFiltrosTipo tipo, T campo, object valor)
        {
            bool asignar;
            switch (tipo)
            {
                case AsignarFiltrosTipo.Fecha:
                    asignar = valor != null && valor != DBNull.Value && Convert.ToString(valor) != string.Empty && Convert.ToDateTime(valor) != DateTime.MinValue;
                    if (asignar) valor = Convert.ToDateTime(valor);
                    break;
                case AsignarFiltrosTipo.Booleano:
                    asignar = valor != null && valor != DBNull.Value && Convert.ToBoolean(valor);
                    break;
                default:
                    asignar = valor != null && valor != DBNull.Value && Convert.ToString(valor).Trim() != string.Empty;
                    break;
            }
            if (asignar) filtros[campo] = valor;
            else filtros.Remove(campo);
        }

        #endregion
    }
}
