/*
 * Reads CONDUCTOR_MATERIAL for the current company and supplies the per-driver maximum that
 * ConductorMaterial.Insert builds its next ID from. The ConsultaGrid and ConsultaFicha methods
 * return raw DataTables. The CargarGrid and CargarFicha methods wrap those results by passing each
 * row to ConductorMaterial.LlenaDatos. Existe checks whether a key is present, and RecuperaId
 * returns a driver's highest ID_MATERIAL. Query failures are rethrown as a plain Exception
 * carrying the class name joined directly to the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaConductorMaterial
    {
        string _sOrigenError;
        public ConsultaConductorMaterial()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        /// <summary>
        /// Returns every company row, grouped by driver.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable DtTable;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                DtTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MATERIAL WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DtTable;
        }
        /// <summary>
        /// Returns the rows for one driver, newest FECHA first.
        /// </summary>
        public DataTable ConsultaGrid(int idConductor)
        {
            DataTable DtTable;
            ListaParamsProc lParams = new ListaParamsProc();
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_CONDUCTOR", SqlDbType.Int, idConductor);
                DtTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY FECHA DESC", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DtTable;
        }
        public DataTable ConsultaFicha(int codConductor, int idMaterial)
        {
            DataTable DtTable;
            ListaParamsProc lParams = new ListaParamsProc();
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                lParams.Add("ID_MATERIAL", SqlDbType.Int, idMaterial);

                DtTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MATERIAL=@ID_MATERIAL", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DtTable;
        }
        /// <summary>
        /// A new object is made for each row, so values never carry over from one row to the next.
        /// Because ConductorMaterial.LlenaDatos needs COD_CONDUCTOR, a row without it stops the
        /// whole load.
        /// </summary>
        public List<ConductorMaterial> CargarGrid()
        {
            ConductorMaterial CConductorMaterial; 
            List<ConductorMaterial> lsConductorMaterial = new List<ConductorMaterial>();
            foreach (DataRow Fila in ConsultaGrid().Rows)
            {
                CConductorMaterial = new ConductorMaterial();
                CConductorMaterial.LlenaDatos(Fila);
                lsConductorMaterial.Add(CConductorMaterial);
            }
            return lsConductorMaterial;
        }
        public List<ConductorMaterial> CargarGrid(int codConductor)
        {
            ConductorMaterial CConductorMaterial;
            List<ConductorMaterial> lsConductorMaterial = new List<ConductorMaterial>();
            foreach (DataRow Fila in ConsultaGrid(codConductor).Rows)
            {
                CConductorMaterial = new ConductorMaterial();
                CConductorMaterial.LlenaDatos(Fila);
                lsConductorMaterial.Add(CConductorMaterial);
            }
            return lsConductorMaterial;
        }
        /// <summary>
        /// Each matching row is loaded into the same object, so later rows overwrite earlier
        /// values. When nothing matches, the result keeps the Init defaults, including ID_MATERIAL
        /// 0.
        /// </summary>
        public ConductorMaterial CargarFicha(int codConductor, int idMaterial)
        {
            ConductorMaterial CConductorMaterial = new ConductorMaterial();
            foreach (DataRow Fila in ConsultaFicha(codConductor, idMaterial).Rows)
            {
                CConductorMaterial.LlenaDatos(Fila);
            }
            return CConductorMaterial;
        }
        /// <summary>
        /// Returns true when at least one row matches the company, driver and material key.
        /// </summary>
        public bool Existe(int codConductor, int idMaterial)
        {
            string sSQL;
            DataTable DtTable;
             
            ListaParamsProc lParams = new ListaParamsProc();
           
            sSQL = "SELECT COD_CONDUCTOR FROM CONDUCTOR_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MATERIAL=@ID_MATERIAL;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
            lParams.Add("ID_MATERIAL", SqlDbType.Int, idMaterial);
            try
            {
                DtTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
           if (DtTable.Rows.Count == 0) return false; return true;
        }

        /// <summary>
        /// Returns the highest ID_MATERIAL for the driver, or 0 when the driver has none.
        /// </summary>
        public int RecuperaId(int COD_CONDUCTOR)
        {
            string sSQL;
            DataTable DtTable;

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            sSQL = "SELECT MAX(ID_MATERIAL) AS MAX_REG FROM CONDUCTOR_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";
            try
            {
                DtTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still yields one row holding NULL, whose text is empty, so a driver
            // with no material returns 0 and Insert starts at 1. With IDs 3 and 8 the row reads
            // "8", and 8 is returned. The final return runs only if the table has no rows at all.
            foreach (DataRow Fila in DtTable.Rows)
            {
                string MAX = Fila["MAX_REG"].ToString();
                if (MAX == string.Empty)
                    return 0;
                return Convert.ToInt32(MAX);
            }
            return 0;
        }
    }
}
