using System;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Filtro de Frm_Personal_Grid: el de conductores sin tipo fijo, limitado siempre al personal
    /// (ES_PERSONAL: ni conductores ni mecánicos), también después de limpiar los filtros.
    /// </summary>
    public class Frm_Personal_Filtro : Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Filtro
    {
        public Frm_Personal_Filtro() : base(-1)
        {
            MarcarPersonal();
        }

        public new void InicializarFiltros()
        {
            base.InicializarFiltros();
            MarcarPersonal();
        }

        public new void ContarRegistros()
        {
            MarcarPersonal();
            base.ContarRegistros();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            MarcarPersonal();
            base.OnVisibleChanged(e);
        }

        private void MarcarPersonal()
        {
            Filtros["ES_PERSONAL"] = true;
        }
    }
}
