/*
 * Holds one SERV_RUTA_DOCUMENTO row in memory and writes it back with INSERT, UPDATE and DELETE,
 * each scoped to Globals.ID_COMPANY. LlenaDatos fills the properties from a DataRow, which is how
 * ConsultaServRutaDocumento loads them, and the write methods read the same properties to build
 * their parameter lists. Insert picks the document number itself: it asks
 * ConsultaServRutaDocumento.RecuperaId for the current maximum on this object's TRANS and adds
 * one. An unset date (DateTime.MinValue) is written as NULL, and a NULL date read back leaves
 * FECHA at MinValue, so the two directions agree.
 */
using System;
using System.Data;

namespace Capa_Negocio 
{
    public class ServRutaDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private int _COD_SERV_RUTA;
        /// <summary>
        /// Forms the key within a route together with _COD_SERV_RUTA. Update and Delete match on
        /// it, while Insert ignores it and computes its own number.
        /// </summary>
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue here means no date. Insert and Update store it as NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        private bool _VISIBLE_DRIVER;
        
        public int COD_SERV_RUTA { 
            get{return _COD_SERV_RUTA;} 
            set{_COD_SERV_RUTA = value;}
        }
        public int COD_DOCUMENTO { 
            get{return _COD_DOCUMENTO;} 
            set{_COD_DOCUMENTO = value;}
        }
        public string DESCRIPCION { 
            get{return _DESCRIPCION;} 
            set{_DESCRIPCION = value;}
        }
        public string NOMBRE { 
            get{return _NOMBRE;} 
            set{_NOMBRE = value;}
        }
        public int COD_CATEGORIA { 
            get{return _COD_CATEGORIA;} 
            set{_COD_CATEGORIA = value;}
        }
        public string AUTOR { 
            get{return _AUTOR;} 
            set{_AUTOR = value;}
        }
        public DateTime FECHA { 
            get{return _FECHA;} 
            set{_FECHA = value;}
        }
        public string NOTAS { 
            get{return _NOTAS;} 
            set{_NOTAS = value;}
        }
        public string CLAVES { 
            get{return _CLAVES;} 
            set{_CLAVES = value;}
        }
        public string ID_GUID { 
            get{return _ID_GUID;} 
            set{_ID_GUID = value;}
        }
        public bool VISIBLE_DRIVER { 
            get{return _VISIBLE_DRIVER;} 
            set{_VISIBLE_DRIVER = value;}
        }

        public ServRutaDocumento()
        {
            Init();
        }
        
        /// <summary>
        /// Sets the values that stand for empty: 0 for codes, string.Empty for text, MinValue for
        /// the date and false for the flag. LlenaDatos keeps these for any column it skips.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
            _VISIBLE_DRIVER = false;
        }
      
        /// <summary>
        /// Inserts this object as a new document of route COD_SERV_RUTA and returns whatever
        /// EjecutarComandoSQL returns. The document number is computed rather than taken from
        /// COD_DOCUMENTO. Because COD_DOCUMENTO is not updated afterwards, this object still holds
        /// its earlier value after the call.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();
            ConsultaServRutaDocumento oFServRutaDocumento = new ConsultaServRutaDocumento();
            // Hands this object's transaction to the helper, so its MAX query runs on the same
            // TRANS as the INSERT below.
            oFServRutaDocumento.TRANS = TRANS;
		                
            sSQL = @"INSERT INTO SERV_RUTA_DOCUMENTO(ID_COMPANY, COD_SERV_RUTA, COD_DOCUMENTO, DESCRIPCION, NOMBRE, 
                    COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID, VISIBLE_DRIVER) VALUES(@ID_COMPANY, @COD_SERV_RUTA, 
                    @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID, 
                    @VISIBLE_DRIVER);";

            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);
            // The next number is the current maximum plus one. With documents 1, 2 and 5, the new
            // one gets 6; a route with no documents gets 1.
            oLPS.Add("COD_DOCUMENTO",SqlDbType.Int, oFServRutaDocumento.RecuperaId(COD_SERV_RUTA) + 1);
            oLPS.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            oLPS.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
            oLPS.Add("COD_CATEGORIA",SqlDbType.Int, COD_CATEGORIA);
            oLPS.Add("AUTOR",SqlDbType.VarChar, AUTOR);
            // MinValue stands for no date and is stored as NULL; any other value is sent as a SQL
            // date.
            if(FECHA == DateTime.MinValue)
                oLPS.Add("FECHA",SqlDbType.Date, DBNull.Value);
            else
                oLPS.Add("FECHA",SqlDbType.Date, FECHA);
            oLPS.Add("NOTAS",SqlDbType.VarChar, NOTAS);
            oLPS.Add("CLAVES",SqlDbType.VarChar, CLAVES);
            oLPS.Add("ID_GUID",SqlDbType.VarChar, ID_GUID);
            oLPS.Add("VISIBLE_DRIVER",SqlDbType.Bit, VISIBLE_DRIVER);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS, TRANS);


            return iRetorno;
        }
        
        /// <summary>
        /// Rewrites every data column of the row matched by company, route and document, and
        /// returns EjecutarComandoSQL's result. COD_SERV_RUTA appears in both SET and WHERE with
        /// the same value, so this method never moves a document to another route.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();

            sSQL = @"UPDATE SERV_RUTA_DOCUMENTO SET COD_SERV_RUTA=@COD_SERV_RUTA, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, 
                    COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID, 
                    VISIBLE_DRIVER=@VISIBLE_DRIVER 
					WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_DOCUMENTO=@COD_DOCUMENTO;";




            
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);
            oLPS.Add("COD_DOCUMENTO",SqlDbType.Int, COD_DOCUMENTO);
            oLPS.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            oLPS.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
            oLPS.Add("COD_CATEGORIA",SqlDbType.Int, COD_CATEGORIA);
            oLPS.Add("AUTOR",SqlDbType.VarChar, AUTOR);
            // Uses the same NULL rule for an unset date as Insert, so saving an unchanged,
            // dateless document keeps FECHA NULL.
            if(FECHA == DateTime.MinValue)
                oLPS.Add("FECHA",SqlDbType.Date, DBNull.Value);
            else
                oLPS.Add("FECHA",SqlDbType.Date, FECHA);
            oLPS.Add("NOTAS",SqlDbType.VarChar, NOTAS);
            oLPS.Add("CLAVES",SqlDbType.VarChar, CLAVES);
            oLPS.Add("ID_GUID",SqlDbType.VarChar, ID_GUID);
            oLPS.Add("VISIBLE_DRIVER",SqlDbType.Bit, VISIBLE_DRIVER);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS);


            return iRetorno;
        }
        
        /// <summary>
        /// Removes the row keyed by company, route and document. Only COD_SERV_RUTA and
        /// COD_DOCUMENTO need to be set on the object.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();

			sSQL =  @"DELETE FROM SERV_RUTA_DOCUMENTO 
					 WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA 
					AND COD_DOCUMENTO=@COD_DOCUMENTO;";
						
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);
            oLPS.Add("COD_DOCUMENTO",SqlDbType.Int, COD_DOCUMENTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS);


            return iRetorno;
        }
        
        /// <summary>
        /// Copies each known column present in the row into its property. A missing column, or a
        /// value whose ToString is empty (DBNull included), leaves the property as it was, so the
        /// Init defaults survive. Columns it does not list, such as CATEGORIA from ConsultaGrid,
        /// are ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            // A NULL date is skipped here, which keeps FECHA at MinValue and matches the NULL
            // written by Insert and Update.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
            // The flag column is converted with Convert.ToBoolean; an empty value leaves it false
            // from Init.
            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0)
                    VISIBLE_DRIVER = Convert.ToBoolean(dr["VISIBLE_DRIVER"]);            
        }
    }
}
