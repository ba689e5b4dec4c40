/*
 * Holds one quote's display data. The constructor sets defaults so no text property starts null,
 * with Total as the text "0", Estado as TaskEstado.Otros and Seguimiento left false.
 */
using System;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class TaskContent
    {
        public TaskContent()
        {
            CodPresupuesto = 0;
            RazonSocial = string.Empty;
            FechaAlta = DateTime.MinValue;
            Total = "0";
            AtendidoPor = string.Empty;
            Estado = TaskEstado.Otros;
        }

        public int CodPresupuesto { get; set; }
        public string RazonSocial { get; set; }
        public DateTime FechaAlta { get; set; }
        public string Total { get; set; }
        public string AtendidoPor { get; set; }
        public bool Seguimiento { get; set; }
        public TaskEstado Estado { get; set; }
    }
}
