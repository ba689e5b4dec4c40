using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Las utilidades que abren los buscadores de fichas.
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
                if (!anadirAutomatico) frm.ShowDialog();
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
    }
}
