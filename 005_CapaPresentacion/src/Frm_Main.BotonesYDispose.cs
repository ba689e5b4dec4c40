/*
 * Ribbon button handlers on the main MDI form open module windows, and the form's Dispose override
 * releases its designer components. Most handlers share one pattern: ask Utilidades.FormAbierto
 * whether a window with a given name is open, and either create and show a new MDI child or call
 * ActivaFormularioAbierto to bring the existing one forward. The payroll-costs button instead
 * opens a modal dialog on every click. The training button reads a URL from a dynamic variable and
 * hands it to Process.Start.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Gastos;
using Capa_Presentacion.Modulos.Nominas;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.Modulos.ConciliacionBancaria;
using System.Net.Http;
using static System.Net.WebRequestMethods;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;

namespace Capa_Presentacion
{
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void BtConsultaLiquidaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same literal goes to FormAbierto and ActivaFormularioAbierto, so keep both in
            // step if the form is renamed.
            if (!Utilidades.FormAbierto("Frm_Gasto_ConsultaLiquidaciones", this))
            {
                Frm_Gasto_ConsultaLiquidaciones fr = new Frm_Gasto_ConsultaLiquidaciones();
                // Setting MdiParent before Show makes the window open inside the main form's MDI
                // area rather than as a separate top-level window.
                fr.MdiParent = this;
                fr.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Gasto_ConsultaLiquidaciones", this);
            }
        }

        private void BtCostesNominas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // There is no reuse check here: each click builds a new dialog, and ShowDialog blocks
            // the main form until it is closed.
            Frm_Nomina_CostesDeNominas form = new Frm_Nomina_CostesDeNominas(Globals.Empresa_Activa);
            form.ShowDialog();
        }

        private void BtImportarNominas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Utilidades.FormAbierto("Frm_Nomina_Importacion", this))
            {
                Frm_Nomina_Importacion fr = new Frm_Nomina_Importacion();
                fr.MdiParent = this;
                fr.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Nomina_Importacion", this);
            }
        }

        private void BtExportarFacturas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Utilidades.FormAbierto("Frm_FacturasTrimestrales", this))
            {
                Frm_FacturasTrimestrales fr = new Frm_FacturasTrimestrales();
                fr.MdiParent = this;
                fr.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_FacturasTrimestrales", this);
            }
        }

        private void btBancos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Utilidades.FormAbierto("Frm_Bancos_Grid", this))
            {
                // The active company is passed only when the grid is created; if it is already
                // open, activation keeps the company it was first opened with.
                Frm_Bancos_Grid fr = new Frm_Bancos_Grid(Globals.Empresa_Activa);
                fr.MdiParent = this;
                fr.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Bancos_Grid", this);
            }
        }

        private void BtServiciosIncidenciasDietasConductor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Utilidades.FormAbierto("Frm_Conductor_ExcelServiciosIncidenciasPorConductor", this))
            {
                Frm_Conductor_ExcelServiciosIncidenciasPorConductor fr = new Frm_Conductor_ExcelServiciosIncidenciasPorConductor();
                fr.MdiParent = this;
                fr.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_ExcelServiciosIncidenciasPorConductor", this);
            }
        }

        private void BtFormacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The link comes from the runtime variable, not from code, and is passed on to
            // Process.Start with no check.
            string link = Utilidades.GetDynVar("url_videos_formacion");
            Process.Start(link);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so managed components are
            // left alone; components is null if the designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths so the form's own resources are always released.
            base.Dispose(disposing);
        }
    }
}
