/*
 * Holds one SERV_RUTA_FESTIVO row: a route, a calendar year kept as text, and twelve month strings
 * MES1 to MES12. Insert, Update and Delete write the row keyed by Globals.ID_COMPANY,
 * COD_SERV_RUTA and COD_FESTIVO; the caller supplies COD_FESTIVO. LlenaDatos loads the fields from
 * a DataRow. ForzarDia works on many rows at once. It treats each month string as positional, with
 * one character per day, and overwrites the character for a single day in one month for a set of
 * routes in a given year. Unlike ServRutaDocumento, this class does not derive from
 * ObjetoTransaccional and passes no transaction to EjecutarComandoSQL.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace Capa_Negocio 
{
    public class ServRutaFestivo
    {
        private string _sOrigenError;
        private int _COD_FESTIVO;
        private int _COD_SERV_RUTA;
        /// <summary>
        /// Year as text. ForzarDia compares it with Dia.Year.ToString(), so a row matches only when
        /// it holds the year as the plain digits int.ToString produces.
        /// </summary>
        private string _ANY_CALENDARIO;
        /// <summary>
        /// By the switch in ForzarDia, MES1 is January and so on up to MES12 for December.
        /// ForzarDia reads character position n of each month string as day n.
        /// </summary>
        private string _MES1;
        private string _MES2;
        private string _MES3;
        private string _MES4;
        private string _MES5;
        private string _MES6;
        private string _MES7;
        private string _MES8;
        private string _MES9;
        private string _MES10;
        private string _MES11;
        private string _MES12;
        
        public int COD_FESTIVO { 
            get{return _COD_FESTIVO;} 
            set{_COD_FESTIVO = value;}
        }
        public int COD_SERV_RUTA { 
            get{return _COD_SERV_RUTA;} 
            set{_COD_SERV_RUTA = value;}
        }
        public string ANY_CALENDARIO { 
            get{return _ANY_CALENDARIO;} 
            set{_ANY_CALENDARIO = value;}
        }
        public string MES1 { 
            get{return _MES1;} 
            set{_MES1 = value;}
        }
        public string MES2 { 
            get{return _MES2;} 
            set{_MES2 = value;}
        }
        public string MES3 { 
            get{return _MES3;} 
            set{_MES3 = value;}
        }
        public string MES4 { 
            get{return _MES4;} 
            set{_MES4 = value;}
        }
        public string MES5 { 
            get{return _MES5;} 
            set{_MES5 = value;}
        }
        public string MES6 { 
            get{return _MES6;} 
            set{_MES6 = value;}
        }
        public string MES7 { 
            get{return _MES7;} 
            set{_MES7 = value;}
        }
        public string MES8 { 
            get{return _MES8;} 
            set{_MES8 = value;}
        }
        public string MES9 { 
            get{return _MES9;} 
            set{_MES9 = value;}
        }
        public string MES10 { 
            get{return _MES10;} 
            set{_MES10 = value;}
        }
        public string MES11 { 
            get{return _MES11;} 
            set{_MES11 = value;}
        }
        public string MES12 { 
            get{return _MES12;} 
            set{_MES12 = value;}
        }

        public ServRutaFestivo()
        {
            Init();
        }
        
        /// <summary>
        /// Gives every field an empty value: 0 for both codes and string.Empty for the year and all
        /// twelve months. LlenaDatos keeps these for any column that is missing or empty.
        /// </summary>
        private void Init()
        {
            _COD_FESTIVO = 0;
            _COD_SERV_RUTA = 0;
            _ANY_CALENDARIO = string.Empty;
            _MES1 = string.Empty;
            _MES2 = string.Empty;
            _MES3 = string.Empty;
            _MES4 = string.Empty;
            _MES5 = string.Empty;
            _MES6 = string.Empty;
            _MES7 = string.Empty;
            _MES8 = string.Empty;
            _MES9 = string.Empty;
            _MES10 = string.Empty;
            _MES11 = string.Empty;
            _MES12 = string.Empty;
        }
      
        
        /// <summary>
        /// Inserts the row using the caller's COD_FESTIVO, which is not generated here, and returns
        /// EjecutarComandoSQL's result. The month strings are written exactly as held, so empty
        /// months are stored as empty text.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetorno;            
            ListaParamsProc oLPS = new ListaParamsProc();
		                
            sSQL = @"INSERT INTO SERV_RUTA_FESTIVO(ID_COMPANY, COD_SERV_RUTA, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, 
                    MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) 
                    VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_FESTIVO, @ANY_CALENDARIO, @MES1, @MES2, @MES3, @MES4, @MES5, @MES6, 
                    @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";




            
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);
            oLPS.Add("COD_FESTIVO",SqlDbType.Int, COD_FESTIVO);
            oLPS.Add("ANY_CALENDARIO",SqlDbType.VarChar, ANY_CALENDARIO);
            oLPS.Add("MES1",SqlDbType.VarChar, MES1);
            oLPS.Add("MES2",SqlDbType.VarChar, MES2);
            oLPS.Add("MES3",SqlDbType.VarChar, MES3);
            oLPS.Add("MES4",SqlDbType.VarChar, MES4);
            oLPS.Add("MES5",SqlDbType.VarChar, MES5);
            oLPS.Add("MES6",SqlDbType.VarChar, MES6);
            oLPS.Add("MES7",SqlDbType.VarChar, MES7);
            oLPS.Add("MES8",SqlDbType.VarChar, MES8);
            oLPS.Add("MES9",SqlDbType.VarChar, MES9);
            oLPS.Add("MES10",SqlDbType.VarChar, MES10);
            oLPS.Add("MES11",SqlDbType.VarChar, MES11);
            oLPS.Add("MES12",SqlDbType.VarChar, MES12);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS);
            

            return iRetorno;
        }
        
        /// <summary>
        /// Rewrites the year and all twelve months of the row matched by company, holiday code and
        /// route, and returns EjecutarComandoSQL's result. COD_SERV_RUTA is set to the same value
        /// it is matched on, so an Update never moves the row to another route.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();

            sSQL = @"UPDATE SERV_RUTA_FESTIVO SET COD_SERV_RUTA=@COD_SERV_RUTA, ANY_CALENDARIO=@ANY_CALENDARIO, MES1=@MES1, 
                    MES2=@MES2, MES3=@MES3, MES4=@MES4, MES5=@MES5, MES6=@MES6, MES7=@MES7, MES8=@MES8, MES9=@MES9, MES10=@MES10, 
                    MES11=@MES11, MES12=@MES12 
					WHERE ID_COMPANY = @ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO AND COD_SERV_RUTA=@COD_SERV_RUTA;";




            
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_FESTIVO",SqlDbType.Int, COD_FESTIVO);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);
            oLPS.Add("ANY_CALENDARIO",SqlDbType.VarChar, ANY_CALENDARIO);
            oLPS.Add("MES1",SqlDbType.VarChar, MES1);
            oLPS.Add("MES2",SqlDbType.VarChar, MES2);
            oLPS.Add("MES3",SqlDbType.VarChar, MES3);
            oLPS.Add("MES4",SqlDbType.VarChar, MES4);
            oLPS.Add("MES5",SqlDbType.VarChar, MES5);
            oLPS.Add("MES6",SqlDbType.VarChar, MES6);
            oLPS.Add("MES7",SqlDbType.VarChar, MES7);
            oLPS.Add("MES8",SqlDbType.VarChar, MES8);
            oLPS.Add("MES9",SqlDbType.VarChar, MES9);
            oLPS.Add("MES10",SqlDbType.VarChar, MES10);
            oLPS.Add("MES11",SqlDbType.VarChar, MES11);
            oLPS.Add("MES12",SqlDbType.VarChar, MES12);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS);


            return iRetorno;
        }
        
        /// <summary>
        /// Removes the row keyed by company, holiday code and route. Only COD_FESTIVO and
        /// COD_SERV_RUTA need to be set on the object.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();

			sSQL =  @"DELETE FROM SERV_RUTA_FESTIVO 
					 WHERE ID_COMPANY = @ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO 
					AND COD_SERV_RUTA=@COD_SERV_RUTA;";
						
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_FESTIVO",SqlDbType.Int, COD_FESTIVO);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, COD_SERV_RUTA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oLPS);


            return iRetorno;
        }
        
        /// <summary>
        /// Copies each listed column present in the row into its property. A missing column, or a
        /// value whose ToString is empty (DBNull included), keeps the current value, which is the
        /// Init default on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_FESTIVO = Convert.ToInt32(dr["COD_FESTIVO"]);
            if (dr.Table.Columns.IndexOf("COD_FESTIVO") != -1)
                if (dr["COD_FESTIVO"].ToString().Length > 0)
                    COD_FESTIVO = Convert.ToInt32(dr["COD_FESTIVO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("ANY_CALENDARIO") != -1)
                if (dr["ANY_CALENDARIO"].ToString().Length > 0)
                    ANY_CALENDARIO = Convert.ToString(dr["ANY_CALENDARIO"]);
            if (dr.Table.Columns.IndexOf("MES1") != -1)
                if (dr["MES1"].ToString().Length > 0)
                    MES1 = Convert.ToString(dr["MES1"]);
            if (dr.Table.Columns.IndexOf("MES2") != -1)
                if (dr["MES2"].ToString().Length > 0)
                    MES2 = Convert.ToString(dr["MES2"]);
            if (dr.Table.Columns.IndexOf("MES3") != -1)
                if (dr["MES3"].ToString().Length > 0)
                    MES3 = Convert.ToString(dr["MES3"]);
            if (dr.Table.Columns.IndexOf("MES4") != -1)
                if (dr["MES4"].ToString().Length > 0)
                    MES4 = Convert.ToString(dr["MES4"]);
            if (dr.Table.Columns.IndexOf("MES5") != -1)
                if (dr["MES5"].ToString().Length > 0)
                    MES5 = Convert.ToString(dr["MES5"]);
            if (dr.Table.Columns.IndexOf("MES6") != -1)
                if (dr["MES6"].ToString().Length > 0)
                    MES6 = Convert.ToString(dr["MES6"]);
            if (dr.Table.Columns.IndexOf("MES7") != -1)
                if (dr["MES7"].ToString().Length > 0)
                    MES7 = Convert.ToString(dr["MES7"]);
            if (dr.Table.Columns.IndexOf("MES8") != -1)
                if (dr["MES8"].ToString().Length > 0)
                    MES8 = Convert.ToString(dr["MES8"]);
            if (dr.Table.Columns.IndexOf("MES9") != -1)
                if (dr["MES9"].ToString().Length > 0)
                    MES9 = Convert.ToString(dr["MES9"]);
            if (dr.Table.Columns.IndexOf("MES10") != -1)
                if (dr["MES10"].ToString().Length > 0)
                    MES10 = Convert.ToString(dr["MES10"]);
            if (dr.Table.Columns.IndexOf("MES11") != -1)
                if (dr["MES11"].ToString().Length > 0)
                    MES11 = Convert.ToString(dr["MES11"]);
            if (dr.Table.Columns.IndexOf("MES12") != -1)
                if (dr["MES12"].ToString().Length > 0)
                    MES12 = Convert.ToString(dr["MES12"]);
        }

        /// <summary>
        /// Writes Tipo at day Dia.Day of month Dia.Month for every listed route's row in year
        /// Dia.Year, then reports success. It returns false only when EjecutarComandoSQL returns a
        /// negative number. When no row matches, zero rows are changed and the method still returns
        /// true.
        /// </summary>
        public bool ForzarDia(DateTime Dia, List<int> ListCodRutas, string Tipo)
        {
            ListaParamsProc lParamsProc = new ListaParamsProc();
            lParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // DIA is the character position inside the month string, and ANO is matched as text
            // against ANY_CALENDARIO.
            lParamsProc.Add("DIA", SqlDbType.Int, Dia.Day);
            lParamsProc.Add("TIPO", SqlDbType.NVarChar, Tipo);
            lParamsProc.Add("ANO", SqlDbType.NVarChar, Dia.Year.ToString());
            // In SQL Server, SUBSTRING(x, 0, @DIA) yields the first DIA-1 characters, because
            // position 0 lies before the first character. SUBSTRING(x, @DIA+1, 31) yields what
            // follows position DIA. For example, with DIA = 5 the query keeps characters 1 to 4,
            // puts Tipo at position 5 and keeps characters 6 onward, so a one-character Tipo
            // replaces exactly day 5. The {{MES}} and {{RUTAS}} markers are placeholders in the
            // SQL text, filled below, because a column name and an IN list cannot be passed as
            // single parameters.
            string sQuery = @"UPDATE SERV_RUTA_FESTIVO SET {{MES}} = CONCAT(SUBSTRING({{MES}}, 0, @DIA), @TIPO, SUBSTRING({{MES}}, @DIA+1, 31)) WHERE ID_COMPANY = @ID_COMPANY AND ANY_CALENDARIO=@ANO AND COD_SERV_RUTA IN ({{RUTAS}})";
            string sMes = string.Empty;
            // Maps month 1 to MES1 up through 12 to MES12. DateTime.Month is always between 1 and
            // 12, so one case always sets sMes.
            switch (Dia.Month)
            {
                case 1:
                    sMes = "MES1";
                    break;
                case 2:
                    sMes = "MES2";
                    break;
                case 3:
                    sMes = "MES3";
                    break;
                case 4:
                    sMes = "MES4";
                    break;
                case 5:
                    sMes = "MES5";
                    break;
                case 6:
                    sMes = "MES6";
                    break;
                case 7:
                    sMes = "MES7";
                    break;
                case 8:
                    sMes = "MES8";
                    break;
                case 9:
                    sMes = "MES9";
                    break;
                case 10:
                    sMes = "MES10";
                    break;
                case 11:
                    sMes = "MES11";
                    break;
                case 12:
                    sMes = "MES12";
                    break;
            }
            // Every {{MES}} marker is replaced, so the SET target and both SUBSTRING sources name
            // the same month column.
            sQuery = sQuery.Replace("{{MES}}", sMes);
            string codRutasStr = string.Empty;
            // Joins the route codes with commas; for example, 3, 7 and 12 become "3,7,12" once
            // TrimEnd drops the trailing comma. The text holds only digits, and minus signs for
            // negative codes, as produced by int.ToString.
            foreach (int CodRuta in ListCodRutas)
            {
                codRutasStr = codRutasStr + CodRuta.ToString() + ",";
            }
            codRutasStr = codRutasStr.TrimEnd(',');
            sQuery = sQuery.Replace("{{RUTAS}}", codRutasStr);
            int iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, lParamsProc);
            if (iRetorno < 0) 
                return false;
            return true;
        }
    }
}
