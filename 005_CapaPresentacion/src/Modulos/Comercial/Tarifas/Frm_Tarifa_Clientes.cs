/*
 * Shows a read-only list of the clients whose COD_TARIFA filter matches the given tariff. It is
 * loaded once in the constructor, ordered by NOMBRE ascending, and never refreshed while open.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    /// <summary>
    /// Lista los clientes que tienen asignada la tarifa (filtro COD_TARIFA de ConsultaCliente).
    /// </summary>
    public class Frm_Tarifa_Clientes : XtraForm
    {
        private GridControl gridClientes = new GridControl();
        private GridView gvClientes = new GridView();

        public Frm_Tarifa_Clientes(int CodTarifa)
        {
            gridClientes.MainView = gvClientes;
            gridClientes.Dock = DockStyle.Fill;
            gvClientes.OptionsBehavior.Editable = false;
            Controls.Add(gridClientes);
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            Name = "Frm_Tarifa_Clientes";
            Tag = Text = "tClientesRelacionados";
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 0, 60);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 300);
            // The filter is keyed by column name. Only COD_TARIFA is set, so every other client
            // criterion is left open.
            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Filtros.Add("COD_TARIFA", CodTarifa);
            gridClientes.DataSource = new ConsultaCliente().ConsultaGrid(Filtros, "NOMBRE", "ASC", 0, int.MaxValue);
        }
    }
}
