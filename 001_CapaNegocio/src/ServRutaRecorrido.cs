/*
 * Records timed positions of a route service in SERV_RUTA_RECORRIDO, keyed by company, route code
 * and a per-route sequence number. It derives from ObjetoTransaccional and passes its inherited
 * TRANS to every InterfaceSQL call, so its writes can join a transaction shared with other
 * objects. Insert numbers the point itself by asking ConsultaServRutaRecorrido for the current id,
 * with that query object given the same TRANS. LlenaDatos rebuilds an object from a query row.
 */
using System;


using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class ServRutaRecorrido : ObjetoTransaccional
    {
        private int _COD_SERV_RUTA;
        private int _COD_SERV_RUTA_RECORRIDO;
        private DateTime _FECHA_HORA;
        /// <summary>
        /// LAT and LONG are carried as text and sent as VarChar, with no numeric parsing or range
        /// check here.
        /// </summary>
        private String _LAT;
        private String _LONG;

        public  int COD_SERV_RUTA
        { 
            get { return _COD_SERV_RUTA; } 
            set { _COD_SERV_RUTA= value; }
        }
        public  int COD_SERV_RUTA_RECORRIDO
        { 
            get { return _COD_SERV_RUTA_RECORRIDO; } 
            set { _COD_SERV_RUTA_RECORRIDO= value; }
        }
        public  DateTime FECHA_HORA
        { 
            get { return _FECHA_HORA; } 
            set { _FECHA_HORA= value; }
        }
        public  String LAT
        { 
            get { return _LAT; } 
            set { _LAT= value; }
        }
        public  String LONG
        { 
            get { return _LONG; } 
            set { _LONG= value; }
        }


        public ServRutaRecorrido()
        {
			 Init();
        }

        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _COD_SERV_RUTA_RECORRIDO = 0;
            // DateTime.MinValue stands for "no date". Insert and Update send DBNull for it, so a
            // never-set FECHA_HORA is stored as NULL.
            _FECHA_HORA = DateTime.MinValue;
            _LAT = string.Empty;
            _LONG = string.Empty;

        }



        /// <summary>
        /// Any COD_SERV_RUTA_RECORRIDO set by the caller is overwritten with
        /// RecuperaId(COD_SERV_RUTA) + 1, so a lookup result of 4 gives 5. TRANS and COD_SERV_RUTA
        /// must be set before calling.
        /// </summary>
        public int Insert()
        {
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();
            ConsultaServRutaRecorrido ods=new ConsultaServRutaRecorrido();
            ods.TRANS=TRANS;
            // The property keeps the number written, so the same object can afterwards be passed
            // to Update or Delete.
            COD_SERV_RUTA_RECORRIDO=ods.RecuperaId(COD_SERV_RUTA)+1;


            string sComando = @"INSERT INTO 
   SERV_RUTA_RECORRIDO
    (
        ID_COMPANY,
        COD_SERV_RUTA,
        COD_SERV_RUTA_RECORRIDO,
        FECHA_HORA,
        LAT,
        LONG
    ) 
VALUES
    (
    @ID_COMPANY,
    @COD_SERV_RUTA,
    @COD_SERV_RUTA_RECORRIDO,
    @FECHA_HORA,
    @LAT,
    @LONG
    ); ";

            
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("COD_SERV_RUTA_RECORRIDO", SqlDbType.Int, COD_SERV_RUTA_RECORRIDO);
            if(FECHA_HORA==DateTime.MinValue) oListaParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value); else oListaParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            oListaParamsProc.Add("LAT", SqlDbType.VarChar, LAT);
            oListaParamsProc.Add("LONG", SqlDbType.VarChar, LONG);

			iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc, TRANS);
            return iResp;
        }

        public int Update()
        {
             int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            // The key columns in SET reuse the WHERE parameters, so only FECHA_HORA, LAT and LONG
            // change on the row matched by route and sequence number.
            string sComando = @"UPDATE 
   SERV_RUTA_RECORRIDO
SET
    COD_SERV_RUTA = @COD_SERV_RUTA,
    COD_SERV_RUTA_RECORRIDO = @COD_SERV_RUTA_RECORRIDO,
    FECHA_HORA = @FECHA_HORA,
    LAT = @LAT,
    LONG = @LONG
WHERE 
   ID_COMPANY = @ID_COMPANY
    AND COD_SERV_RUTA = @COD_SERV_RUTA
    AND COD_SERV_RUTA_RECORRIDO = @COD_SERV_RUTA_RECORRIDO; ";
            
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("COD_SERV_RUTA_RECORRIDO", SqlDbType.Int, COD_SERV_RUTA_RECORRIDO);
            if(FECHA_HORA==DateTime.MinValue) oListaParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value); else oListaParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            oListaParamsProc.Add("LAT", SqlDbType.VarChar, LAT);
            oListaParamsProc.Add("LONG", SqlDbType.VarChar, LONG);

			iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc, TRANS);
            return iResp;
        }

        public int Delete()
        {
             int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            // Only the three key parts are sent; the date and coordinates play no part.
            string sComando = @"DELETE FROM 
   SERV_RUTA_RECORRIDO
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_SERV_RUTA = @COD_SERV_RUTA 
	AND COD_SERV_RUTA_RECORRIDO = @COD_SERV_RUTA_RECORRIDO; ";

            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("COD_SERV_RUTA_RECORRIDO", SqlDbType.Int, COD_SERV_RUTA_RECORRIDO);

			iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc, TRANS);
            return iResp;
        }

        /// <summary>
        /// COD_SERV_RUTA must be present and convertible, because the first read has no guard. A
        /// NULL FECHA_HORA leaves DateTime.MinValue, which a later Update writes back as NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if(dr.Table.Columns.IndexOf("COD_SERV_RUTA")!=-1)
                if(dr["COD_SERV_RUTA"].ToString().Length>0)
                    COD_SERV_RUTA=Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if(dr.Table.Columns.IndexOf("COD_SERV_RUTA_RECORRIDO")!=-1)
                if(dr["COD_SERV_RUTA_RECORRIDO"].ToString().Length>0)
                    COD_SERV_RUTA_RECORRIDO=Convert.ToInt32(dr["COD_SERV_RUTA_RECORRIDO"]);
            if(dr.Table.Columns.IndexOf("FECHA_HORA")!=-1)
                if(dr["FECHA_HORA"].ToString().Length>0)
                    FECHA_HORA=Convert.ToDateTime(dr["FECHA_HORA"]);
            if(dr.Table.Columns.IndexOf("LAT")!=-1)
                if(dr["LAT"].ToString().Length>0)
                    LAT=Convert.ToString(dr["LAT"]);
            if(dr.Table.Columns.IndexOf("LONG")!=-1)
                if(dr["LONG"].ToString().Length>0)
                    LONG=Convert.ToString(dr["LONG"]);

        }




    }



}
