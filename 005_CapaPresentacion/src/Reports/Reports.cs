/*
 * Declares a Reports class that holds two empty DataSet fields.
 */
using System.Data;
using Capa_Negocio;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    public class Reports
    {
        DataSet DataSetReport = new DataSet();
        DataSet DataSetReader = new DataSet();
      
    }
}
