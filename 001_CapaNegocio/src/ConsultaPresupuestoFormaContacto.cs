/*
 * Reads contact-form records from PRESUPUESTO_FORMA_CONTACTO for the company in Globals.ID_COMPANY
 * and maps them to PresupuestoFormaContacto objects. ConsultaGrid and ConsultaFicha return raw
 * DataTables from InterfaceSQL. CargarGrid and CargarFicha wrap them, calling LlenaDatos once per
 * row. Existe tests a single code key, and RecuperaId returns the highest code in use for the
 * company. Database errors are rethrown as a new Exception whose message starts with the type
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
    public class ConsultaPresupuestoFormaContacto
    {
        /// <summary>
        /// The type name is set in Init and placed directly in front of the inner error message in
        /// each catch.
        /// </summary>
        private string _sOrigenError;

        public ConsultaPresupuestoFormaContacto()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        //Consultas para llenar los objetos y mostrar en el grid
        public DataTable ConsultaGrid()
        {
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();
            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // All contact forms of the current company, sorted by code.
            string strConsulta  = string.Concat("SELECT * FROM PRESUPUESTO_FORMA_CONTACTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FORMA_CONTACTO");
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(strConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta;

        }

        //Consultas para llenar la ficha n capa Presentacion
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();

            string strConsulta = string.Empty;
            try
            {
                plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                plParametros.Add("COD_FORMA_CONTACTO", SqlDbType.Int, iKey);
                // The key is the single code iKey plus the company, so one company's code never
                // matches another company's row.
                strConsulta = string.Concat("SELECT * FROM PRESUPUESTO_FORMA_CONTACTO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_CONTACTO=@COD_FORMA_CONTACTO");

                consulta = InterfaceSQL.EjecutarConsultaSQL(strConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta;
        }

        //Manejo de lista de objetos
        public List<PresupuestoFormaContacto> CargarGrid()
        {
            PresupuestoFormaContacto presupuestoformacontacto;
            List<PresupuestoFormaContacto> lista = new List<PresupuestoFormaContacto>();

            // Every row is loaded through PresupuestoFormaContacto.LlenaDatos, which reads the
            // COD_FORMA_CONTACTO column unconditionally; the SELECT * here supplies it.
            foreach (DataRow reg in ConsultaGrid().Rows)
            {
                presupuestoformacontacto = new PresupuestoFormaContacto();
                presupuestoformacontacto.LlenaDatos(reg);
                lista.Add(presupuestoformacontacto);
            }

            return lista;
        }

        //Carga ficha
        public PresupuestoFormaContacto CargarFicha(int iKey)
        {
            PresupuestoFormaContacto presupuestoformacontacto = new PresupuestoFormaContacto();

            // When iKey does not exist, the returned object keeps its constructor defaults:
            // COD_FORMA_CONTACTO -1 and an empty DESCRIPCION. With several rows, the last row's
            // values win.
            foreach (DataRow reg in ConsultaFicha(iKey).Rows)
            {
                presupuestoformacontacto.LlenaDatos(reg);
            }

            return presupuestoformacontacto;
        }

        //Para validar existencia de la llave primaria
        public bool Existe(int iKey)
        {
            String szConsulta;
            DataTable consulta;
            ListaParamsProc plParametros = new ListaParamsProc();

            szConsulta = "SELECT COD_FORMA_CONTACTO FROM PRESUPUESTO_FORMA_CONTACTO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_CONTACTO=@COD_FORMA_CONTACTO;";
           
            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("COD_FORMA_CONTACTO", SqlDbType.Int, iKey);
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(szConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any matching row for the company and code makes this true.
            if (consulta.Rows.Count == 0) return false; else return true;
        }

        public int RecuperaId()
        {
            String szConsulta;
            DataTable drDatos;
            ListaParamsProc plParametros = new ListaParamsProc();

            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Returns the highest code across the whole company. With codes 3 and 7 stored the
            // result is 7, and with none, MAX yields a single NULL row.
            szConsulta = "SELECT MAX(COD_FORMA_CONTACTO) AS MAX_REG FROM PRESUPUESTO_FORMA_CONTACTO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                drDatos = InterfaceSQL.EjecutarConsultaSQL(szConsulta, plParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in drDatos.Rows)
            {
                string szId = dr["MAX_REG"].ToString();
                // DBNull turns into an empty string, which maps to 0, so a company with no contact
                // forms gives 0.
                if (szId == string.Empty) return 0;
                return Convert.ToInt32(szId);
            }

            // Reached only when the query returns no rows.
            return 0;
        }
    }
}
