using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Las utilidades que abren otros formularios: buscadores y facturación.
    /// </summary>
    public static partial class Utilidades
    {
        #region Búsquedas

        private static void AsignarBusqueda(TextEdit txtCodigo, TextEdit txtDescripcion, string codigo, string descripcion)
        {
            if (string.IsNullOrEmpty(codigo)) return;
            txtCodigo.Text = codigo;
            txtDescripcion.Text = descripcion;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Abre el buscador de la tabla indicada y deja el código y la descripción elegidos en los
        /// campos. multiSelect permite elegir varios (seleccionados son los ya marcados);
        /// anadirAutomatico abre directamente el alta.
        /// </summary>
        public static void FormBuscar(TextEdit txtCodigo, TextEdit txtDescripcion, string tabla, bool multiSelect = false, bool anadirAutomatico = false, string seleccionados = "")
        {
            using (Frm_Buscar frm = new Frm_Buscar(tabla, multiSelect, anadirAutomatico))
            {
                frm.sString1 = seleccionados ?? string.Empty;
                if (!anadirAutomatico || frm.sCodigo == string.Empty) frm.ShowDialog();
                AsignarBusqueda(txtCodigo, txtDescripcion, frm.sCodigo, frm.sDescripcion);
            }
        }

        public static void FormBuscarCliente(TextEdit txtCodigo, TextEdit txtDescripcion)
        {
            using (Frm_ClienteLupa frm = new Frm_ClienteLupa())
            {
                frm.ShowDialog();
                AsignarBusqueda(txtCodigo, txtDescripcion, frm.sCodigo, frm.sDescripcion);
            }
        }

        /// <summary>
        /// Buscador de conductores; todoElPersonal incluye también al personal que no conduce.
        /// </summary>
        public static void FormBuscarConductor(TextEdit txtCodigo, TextEdit txtDescripcion, bool todoElPersonal = false)
        {
            using (Frm_Conductor_Lupa frm = todoElPersonal ? new Frm_Conductor_Lupa(true) : new Frm_Conductor_Lupa())
            {
                frm.ShowDialog();
                AsignarBusqueda(txtCodigo, txtDescripcion, frm.sCodigo, frm.sDescripcion);
            }
        }

        public static void FormBuscarPersonal(TextEdit txtCodigo, TextEdit txtDescripcion)
        {
            FormBuscar(txtCodigo, txtDescripcion, "PERSONAL");
        }

        public static void FormBuscarFaltaTipo(TextEdit txtCodigo, TextEdit txtDescripcion)
        {
            FormBuscar(txtCodigo, txtDescripcion, "FALTA_TIPO");
        }

        public static void FormBuscarVehiculo(TextEdit txtCodigo, TextEdit txtDescripcion)
        {
            using (Frm_Vehiculo_Lupa frm = new Frm_Vehiculo_Lupa())
            {
                frm.ShowDialog();
                AsignarBusqueda(txtCodigo, txtDescripcion, frm.sCodigo, frm.sDescripcion);
            }
        }

        /// <summary>
        /// Abre el alta de proveedor y deja el nuevo en los campos.
        /// </summary>
        public static void NuevoProveedor(TextEdit txtCodigo, TextEdit txtDescripcion)
        {
            FormBuscar(txtCodigo, txtDescripcion, "PROVEEDOR", false, true);
        }

        #endregion

        #region Facturación

        /// <summary>
        /// Abre la facturación de clientes, si el usuario tiene el permiso de facturación.
        /// </summary>
        public static void ControlAccesoFacturacion()
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = new Frm_Facturacion()) frm.ShowDialog();
        }

        /// <summary>
        /// Factura directamente un servicio discrecional u otro concepto.
        /// </summary>
        public static void ControlAccesoFacturacion(FacturacionTipo tipo, int codigo, string serie)
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = new Frm_Facturacion())
            {
                if (tipo == FacturacionTipo.Discre) frm.FacturaDesdeDiscre(codigo, serie);
                else frm.FacturaDesdeOtrosConceptos(codigo, serie);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Liquidación de un colaborador en el periodo, con los servicios discrecionales y de rutas
        /// elegidos (listas de códigos).
        /// </summary>
        public static void ControlAccesoFacturacion(bool colaborador, int codProveedor, DateTime fechaIni, DateTime fechaFin, string codigosDiscre, string codigosRuta)
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = colaborador ? new Frm_Facturacion(codProveedor, fechaIni, fechaFin) : new Frm_Facturacion())
            {
                frm.CodigosDiscre = codigosDiscre;
                frm.CodigosRuta = codigosRuta;
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
