namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Capa_Negocio;
    using Capa_Presentacion.Comunes;
    using Capa_Presentacion.Utiles;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    
    /// <summary>
    /// Form para la generación de archivos CSV para el enlace contable.
    /// </summary>
    public partial class Frm_Enlace_Contable : XtraForm
    {
        /// <summary>
        /// Método para generar un CSV con las líneas de facturas.
        /// </summary>
        /// <param name="dtFacturas">Tabla con las líneas de facturas a exportar.</param>
        /// <param name="nombreFichero">Nombre del fichero a generar.</param>
        /// <returns>Ruta del fichero generado.</returns>
        private string GenerarCSVFacturasGaldaNia(DataTable dtFacturas, string nombreFichero)
        {
            // Each entry pairs a source column name with its header, split by ":::". The "IVA"
            // part of the headers and the "_empty" entry are not translated, so they read the same
            // in every language.
            List<string> lstCabeceras = new List<string> {
                $"NUM_DOCUMENTO:::{Utilidades.Traducir("tNumDocumento")}", 
                $"COD_CLIENTE:::{Utilidades.Traducir("tCodigoDelCliente")}", 
                $"COD_FORMA_PAGO:::{Utilidades.Traducir("tCodFormaDePago")}", 
                $"FECHA_REGISTRO:::{Utilidades.Traducir("tFechaRegistro")}", 
                $"FECHA_EMISION_DOCUMENTO:::{Utilidades.Traducir("tFechaEmisionDocumento")}", 
                $"NUM_LINEA:::{Utilidades.Traducir("tNumLinea")}", 
                $"TIPO:::{Utilidades.Traducir("tTipo")}", 
                $"NUM_CUENTA_CONTABLE:::{Utilidades.Traducir("tNum")}", 
                $"DESCRIPCION:::{Utilidades.Traducir("tDescripcion")}", 
                $"CANTIDAD:::{Utilidades.Traducir("tCantidad")}", 
                $"PRECIO_VENTA:::{Utilidades.Traducir("tPrecioVenta")}", 
                $"IMPORTE:::{Utilidades.Traducir("tImporteDL")}", 
                "IVA:::% IVA", 
                $"IMPORTE_IVA:::{Utilidades.Traducir("tImporte")} IVA", 
                $"_empty:::{string.Empty}", 
                $"TOTAL_IMPORTE:::{Utilidades.Traducir("tTotal")} {Utilidades.Traducir("tImporte")}", 
                $"TOTAL_IVA:::{Utilidades.Traducir("tTotal")} IVA"
            };
            // The separator is a semicolon and blnExcel is false, the same settings as the
            // customer file.
            string rutaCsv = Utilidades.DataTableToCSV(dtFacturas, lstCabeceras, blnExcel: false, nombreFichero, cSeparator: ';');
            return rutaCsv;
        }

        /// <summary>
        /// Método para generar una tabla con los clientes de las facturas.
        /// </summary>
        /// <param name="dt">Tabla de clientes a exportar.</param>
        /// <returns>Tabla con los clientes a exportar.</returns>
        private DataTable GenerarDataTableClientesGaldaNia(DataTable dt)
        {
            // Distinct makes each customer appear once in the query even when it has many invoice
            // lines. Field<int> throws if a row has a null COD_CLIENTE.
            List<int> lstCodsClientes = (from x in dt.AsEnumerable()
                                         select Convert.ToInt32(x.Field<int>("COD_CLIENTE"))).Distinct().ToList();
            Dictionary<string, dynamic> dctDatos = new Dictionary<string, dynamic> {
                {"LIST_CODS_CLIENTES", lstCodsClientes}
            };
            
            // The query receives only the code list. Its result columns are not fixed here, which
            // is why each column is checked before it is copied.
            DataTable dtClientes = new ConsultaCliente().ConsultaGrid(dctDatos);
                        
            // This fixed schema must match the column names in the header list of
            // GenerarCSVClientesGaldaNia. A column added here without a header there, or the other
            // way round, leaves the two out of step.
            DataTable dtCSV = new DataTable();
            dtCSV.Columns.Add("COD_CLIENTE", typeof(int));
            dtCSV.Columns.Add("NOMBRE", typeof(string));
            dtCSV.Columns.Add("NIF", typeof(string));
            dtCSV.Columns.Add("DOMICILIO", typeof(string));
            dtCSV.Columns.Add("COD_POSTAL", typeof(string));
            dtCSV.Columns.Add("POBLACION", typeof(string));
            dtCSV.Columns.Add("PROVINCIA", typeof(string));
            dtCSV.Columns.Add("TELEFONO_1", typeof(string));
            dtCSV.Columns.Add("E_MAIL", typeof(string));
            dtCSV.Columns.Add("COD_CLIENTE_GRUPO", typeof(int));
            dtCSV.Columns.Add("COD_FORMA_PAGO", typeof(int));
            
            foreach (DataRow dr in dtClientes.Rows)
            {
                DataRow drCSV = dtCSV.NewRow();

                foreach (DataColumn dc in dtCSV.Columns)
                {
                    string cColumnName = dc.ColumnName;

                    // Columns the query does not return are skipped and stay DBNull in the output
                    // row, so a missing column gives an empty field instead of an exception.
                    if (dtClientes.Columns.Contains(cColumnName))
                        drCSV[cColumnName] = dr[cColumnName];
                }

                // One output row is added per row the query returns, not per invoice line. The
                // customer file therefore has no repeats as long as the query returns each code
                // once.
                dtCSV.Rows.Add(drCSV);
            }
            
            return dtCSV;
        }

        /// <summary>
        /// Método para generar un CSV con las líneas de clientes.
        /// </summary>
        /// <param name="dt">Tabla de clientes a exportar.</param>
        /// <param name="nombreFichero">Nombre del fichero a generar.</param>
        /// <returns>Ruta del fichero generado.</returns>
        private string GenerarCSVClientesGaldaNia(DataTable dt, string nombreFichero)
        {
            List<string> lstCabeceras = new List<string> {
                $"COD_CLIENTE:::{Utilidades.Traducir("tCodigoDelCliente")}",
                $"NOMBRE:::{Utilidades.Traducir("tNombre")}", 
                $"NIF:::{Utilidades.Traducir("tCIF")}", 
                $"DOMICILIO:::{Utilidades.Traducir("tDomicilio")}", 
                $"COD_POSTAL:::{Utilidades.Traducir("tCodPostal")}", 
                $"POBLACION:::{Utilidades.Traducir("tPoblacion")}", 
                $"PROVINCIA:::{Utilidades.Traducir("tProvinciat")}",
                $"TELEFONO_1:::{Utilidades.Traducir("tTelefono")}", 
                $"E_MAIL:::{Utilidades.Traducir("tEmail")}", 
                $"COD_CLIENTE_GRUPO:::{Utilidades.Traducir("tCodClienteGrupo")}", 
                $"COD_FORMA_PAGO:::{Utilidades.Traducir("tCodFormaDePago")}"
            };
            
            string rutaCsv = Utilidades.DataTableToCSV(dt, lstCabeceras, blnExcel: false, nombreFichero, cSeparator: ';');
            return rutaCsv;
        }

        /// <summary>
        /// Evento OnKeyDown del Grid de cobros.
        /// </summary>
        /// <param name="sender">Control que lanza el evento.</param>
        /// <param name="e">Información del evento.</param>
        private void GridCobros_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 does nothing outside a developer machine, so users never reach the export dialog.
            if (e.KeyCode == Keys.F9 && Utilidades.SoyMaquinaDesarrollo())
            {
                Frm_Exportar fExportar = new Frm_Exportar(this.GridCobros, this.Text);
                fExportar.ShowDialog();
            }
        }

        /// <summary>
        /// Evento OnKeyDown del Grid de gastos.
        /// </summary>
        /// <param name="sender">Control que lanza el evento.</param>
        /// <param name="e">Información del evento.</param>
        private void GridGastos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9 && Utilidades.SoyMaquinaDesarrollo())
            {
                Frm_Exportar fExportar = new Frm_Exportar(this.GridGastos, this.Text);
                fExportar.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
