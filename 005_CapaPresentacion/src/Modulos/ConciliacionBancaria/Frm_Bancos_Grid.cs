/*
 * Lists the company's linked bank accounts as a top-down column of Uc_Row_CuentaBancaria rows.
 * LoadDatos runs once the form is shown. It reads the linked products and the products with
 * consent problems, builds one row per account with its bank image, and adds them all at once. A
 * click on a row opens Frm_Banco_Producto modally and then reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.afterbanks;
using Capa_Presentacion.Modulos.Integraciones.Afterbanks;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    /// <summary>
    /// The company's linked bank accounts, one Uc_Row_CuentaBancaria each; a click opens the
    /// account's movements (Frm_Banco_Producto).
    /// </summary>
    public class Frm_Bancos_Grid : XtraForm
    {
        private readonly int _codEmpresa;
        private FlowLayoutPanel PnlCuentas = new FlowLayoutPanel();

        public Frm_Bancos_Grid(int codEmpresa)
        {
            _codEmpresa = codEmpresa;
            Name = "Frm_Bancos_Grid";
            Text = "tBancos";
            Tag = "tBancos";
            ClientSize = new System.Drawing.Size(900, 600);
            PnlCuentas.Dock = DockStyle.Fill;
            // With wrapping off and top-down flow, rows stack vertically and the panel scrolls
            // when they overflow.
            PnlCuentas.AutoScroll = true;
            PnlCuentas.FlowDirection = FlowDirection.TopDown;
            PnlCuentas.WrapContents = false;
            Controls.Add(PnlCuentas);
            Utilidades.AplicarIdiomaFormulario(this);
            // Loading starts on Shown rather than in the constructor, so the window is already
            // visible while the waiting form runs.
            Shown += (s, e) => LoadDatos();
        }

        /// <summary>
        /// Because this is async void and awaits each bank image in turn, the UI thread keeps
        /// running between images. Callers cannot await the end of the load.
        /// </summary>
        public async void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();
            // Clearing first lets a second call, from AbrirCuenta, rebuild the list instead of
            // appending to it.
            PnlCuentas.Controls.Clear();
            DataTable cuentas = new ConsultaEmpresaConexionBancariaProducto().ConsultaProductosEnlazados(_codEmpresa);
            List<string> productosConProblemas = new PSD2ConsentInfo().GetProductosConProblemas(_codEmpresa);
            List<Uc_Row_CuentaBancaria> filas = new List<Uc_Row_CuentaBancaria>();
            foreach (DataRow cuenta in cuentas.Rows)
            {
                Uc_Row_CuentaBancaria fila = new Uc_Row_CuentaBancaria(Convert.ToInt32(cuenta["COD_EMPRESA"]), Convert.ToInt32(cuenta["COD_EMPRESA_CONEXION_BANCARIA"]), Convert.ToInt32(cuenta["ID_REGISTRO"]));
                fila.NombreCuenta = Convert.ToString(cuenta["DESCRIPCION"]);
                fila.Iban = Convert.ToString(cuenta["IBAN"]);
                // A missing balance is shown as 0.
                fila.Importe = cuenta["BALANCE"] == DBNull.Value ? 0 : Convert.ToDecimal(cuenta["BALANCE"]);
                fila.NumMovimientosPorConciliar = Convert.ToInt32(cuenta["NUM_MOVIMIENTOS_PENDIENTES_CONCILIAR"]);
                // The sync date is set only when present, converted from UTC to the client's local
                // time.
                if (cuenta["FECHA_UTC_SINCRONIZACION"] != DBNull.Value)
                    fila.FechaUltimaSincronizacion = Utilidades.FechaHoraUtcToFechaHoraCliente(Convert.ToDateTime(cuenta["FECHA_UTC_SINCRONIZACION"]));
                // An account is marked expired when its PRODUCTO appears in the problem list from
                // PSD2ConsentInfo.
                fila.ProductoCaducado = productosConProblemas.Contains(Convert.ToString(cuenta["PRODUCTO"]));
                fila.FormularioPadre = this;
                fila.CuentaClick += AbrirCuenta;
                // The image is fetched by the row's SERVICIO value before ActualizarUi, so the row
                // draws with its image.
                fila.ImagenBanco = await new AfterbanksBancoImageCache().GetImageAsync(Convert.ToString(cuenta["SERVICIO"]));
                fila.ActualizarUi();
                filas.Add(fila);
            }
            // Rows are collected first and added in one call after every image has arrived.
            PnlCuentas.Controls.AddRange(filas.ToArray());
            Utilidades.CerrarWaitingForm();
        }

        private void AbrirCuenta(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro, bool productoCaducado)
        {
            new Frm_Banco_Producto(codEmpresa, codEmpresaConexionBancaria, idRegistro, productoCaducado).ShowDialog();
            // Reloads after the modal dialog closes, so balances and pending counts reflect what
            // was done there.
            LoadDatos();
        }
    }
}
