using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// A filed document of the current company, keyed by ID_COMPANY plus COD_DOCUMENTO. Insert,
    /// Update and Delete all run under TRANS from ObjetoTransaccional, so they commit or roll back
    /// with whatever else uses that transaction.
    /// </summary>
    public class CompanyDocumento: ObjetoTransaccional
    {
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private DateTime _FECHA;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        private string _NOMBRE;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        
        public int COD_DOCUMENTO { get => _COD_DOCUMENTO; set => _COD_DOCUMENTO = value; }
        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }
        public DateTime FECHA { get => _FECHA; set => _FECHA = value; }
        public int COD_CATEGORIA { get => _COD_CATEGORIA; set => _COD_CATEGORIA = value; }
        public string AUTOR { get => _AUTOR; set => _AUTOR = value; }
        public string NOMBRE { get => _NOMBRE; set => _NOMBRE = value; }
        public string NOTAS { get => _NOTAS; set => _NOTAS = value; }
        public string CLAVES { get => _CLAVES; set => _CLAVES = value; }
        public string ID_GUID { get => _ID_GUID; set => _ID_GUID = value; }

        public CompanyDocumento()
        {
            Init();
        }

        public void Init()
        {
            COD_DOCUMENTO = 0;
            DESCRIPCION = String.Empty;
            // DateTime.MinValue means "no date". Insert and Update bind it as SQL NULL, so it
            // never reaches the Date column.
            FECHA = DateTime.MinValue; 
            COD_CATEGORIA = 0;
            AUTOR = String.Empty;
            NOMBRE = String.Empty;
            NOTAS = String.Empty;
            CLAVES = String.Empty;
            ID_GUID = String.Empty;
        }

        /// <summary>
        /// Insertar registro en la base de datos.
        /// </summary>
        /// <returns>Si el valor es nulo, hubo un error en la creación.
        /// Si el valor es 1, la inserción se realizó correctamente.
        /// </returns>
		public int Insert()
        {
            // Any COD_DOCUMENTO set by the caller is replaced. After the call the property holds
            // the code that was written.
            string sQry;
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();

            sQry =
@"INSERT INTO 
	COMPANY_DOCUMENTO 
	(
	ID_COMPANY, 
	COD_DOCUMENTO, 
	DESCRIPCION, 
	FECHA, 
	COD_CATEGORIA, 
	AUTOR, 
	NOMBRE, 
	NOTAS, 
	CLAVES, 
	ID_GUID)
VALUES 
	(
    @ID_COMPANY, 
	@COD_DOCUMENTO, 
	@DESCRIPCION, 
	@FECHA, 
	@COD_CATEGORIA, 
	@AUTOR, 
	@NOMBRE, 
	@NOTAS, 
	@CLAVES, 
	@ID_GUID)";
            ConsultaCompanyDocumento DataCompanyDocumento = new ConsultaCompanyDocumento();
            // The lookup is given this object's transaction, so it runs inside the same unit of
            // work as the insert that follows.
            DataCompanyDocumento.TRANS = TRANS;

            // Code is one above the highest stored code. For example, if the highest is 7, the new
            // document gets 8.
            COD_DOCUMENTO = DataCompanyDocumento.RecuperaId() + 1;

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Param.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            if (FECHA == DateTime.MinValue)
                Param.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else
                Param.Add("FECHA", SqlDbType.Date, FECHA);
            Param.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Param.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            Param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            Param.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            Param.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            Param.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sQry, Param, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Actualizar registro en la base de datos.
        /// </summary>
        /// <returns>Si el valor es nulo, hubo un error al ejecutar el comando.
        /// Si el valor es 1, se actualizó correctamente.
        /// Si el valor es 0, no se ha ejecutado ninguna acción debido a que no hay ningún registro que cumpla con lo
        /// solicitado en la clausula WHERE.
        /// </returns>
		public int Update()
        {
            // COD_DOCUMENTO is both set and matched with the same value, so this never renumbers a
            // document. Only the row with the current company and this code is touched.
            string sQry;
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
   
            sQry =
@"UPDATE 
	COMPANY_DOCUMENTO 
SET 
	COD_DOCUMENTO = @COD_DOCUMENTO, 
	DESCRIPCION = @DESCRIPCION, 
	FECHA = @FECHA, 
	COD_CATEGORIA = @COD_CATEGORIA, 
	AUTOR = @AUTOR, 
	NOMBRE = @NOMBRE, 
	NOTAS = @NOTAS, 
	CLAVES = @CLAVES, 
	ID_GUID = @ID_GUID 
WHERE 
	ID_COMPANY = @ID_COMPANY AND
    COD_DOCUMENTO = @COD_DOCUMENTO";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Param.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            if (FECHA == DateTime.MinValue)
                Param.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else
                Param.Add("FECHA", SqlDbType.Date, FECHA);
            Param.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Param.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            Param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            Param.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            Param.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            Param.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sQry, Param, TRANS);

            return iResultado;
        }
        
        /// <summary>
        /// Eliminar registro de la base de datos.
        /// </summary>
        /// <returns>Si el valor es nulo, hubo un error al ejecutar el comando.
        /// Si el valor es 1, se eliminó correctamente.
        /// Si el valor es 0, no se ha ejecutado ninguna acción debido a que no hay ningún registro que cumpla con lo
        /// solicitado en la clausula WHERE.
        /// </returns>
		public int Delete()
        {
            // Only the company and COD_DOCUMENTO are bound, so setting the code alone is enough to
            // delete. Other properties are ignored.
            string sQry;
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();

            sQry =
@"DELETE FROM 
	COMPANY_DOCUMENTO 
WHERE 
    ID_COMPANY = @ID_COMPANY AND
	COD_DOCUMENTO = @COD_DOCUMENTO";
            
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            
            iResultado = InterfaceSQL.EjecutarComandoSQL(sQry, Param, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Este método llena los datos en base a los nombres de columna de la base de datos.
        /// </summary>
        /// <param name="dr"> Recibe valores de DataRow.
        /// Solo se asignan las columnas presentes y con valor.
        /// </param>

		public void LlenaDatos(System.Data.DataRow dr)
        {
            // A NULL FECHA is skipped, so a freshly constructed object keeps DateTime.MinValue. A
            // later Update then writes NULL again rather than a real date. ID_COMPANY is not read,
            // because the company always comes from Globals.
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }

    }
}
