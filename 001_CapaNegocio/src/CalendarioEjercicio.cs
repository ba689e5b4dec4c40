/*
 * Holds one calendar's month values for one exercise year and writes them to the
 * CALENDARIO_EJERCICIO table, keyed by company, calendar code and exercise. Insert, Update and
 * Delete each build a parameter list and pass their SQL to InterfaceSQL.EjecutarComandoSQL,
 * returning its result unchanged. LlenaDatos fills an instance from a DataRow, after which the
 * properties can be edited and the object written back. In all three commands the company
 * parameter comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class CalendarioEjercicio
    {
        private string _sOrigenError;

        /// <summary>
        /// Company part of the key: set from Globals.ID_COMPANY on construction and overwritten by
        /// LlenaDatos, but never read by the SQL methods of this class.
        /// </summary>
        private Int32 _ID_COMPANY;
        private Int32 _COD_CALENDARIO;
        private Int32 _EJERCICIO;
        /// <summary>
        /// MES1 to MES12 hold one text value per month and are sent as VarChar; they are not part
        /// of the key and are the only columns Update actually changes.
        /// </summary>
        private String _MES1;
        private String _MES2;
        private String _MES3;
        private String _MES4;
        private String _MES5;
        private String _MES6;
        private String _MES7;
        private String _MES8;
        private String _MES9;
        private String _MES10;
        private String _MES11;
        private String _MES12;

        public Int32 ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public Int32 COD_CALENDARIO { get => _COD_CALENDARIO; set => _COD_CALENDARIO = value; }
        public Int32 EJERCICIO { get => _EJERCICIO; set => _EJERCICIO = value; }
        public String MES1 { get => _MES1; set => _MES1 = value; }
        public String MES2 { get => _MES2; set => _MES2 = value; }
        public String MES3 { get => _MES3; set => _MES3 = value; }
        public String MES4 { get => _MES4; set => _MES4 = value; }
        public String MES5 { get => _MES5; set => _MES5 = value; }
        public String MES6 { get => _MES6; set => _MES6 = value; }
        public String MES7 { get => _MES7; set => _MES7 = value; }
        public String MES8 { get => _MES8; set => _MES8 = value; }
        public String MES9 { get => _MES9; set => _MES9 = value; }
        public String MES10 { get => _MES10; set => _MES10 = value; }
        public String MES11 { get => _MES11; set => _MES11 = value; }
        public String MES12 { get => _MES12; set => _MES12 = value; }


        public CalendarioEjercicio()
        {
            Init();
        }

        /// <summary>
        /// Sets the defaults: the company is read from the global value at construction time, the
        /// codes are zero, and every month is an empty string rather than null, so Insert sends
        /// empty VarChar values for months that were never set.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_CALENDARIO = 0;
            _EJERCICIO = 0;
            _MES1 = String.Empty;
            _MES2 = String.Empty;
            _MES3 = String.Empty;
            _MES4 = String.Empty;
            _MES5 = String.Empty;
            _MES6 = String.Empty;
            _MES7 = String.Empty;
            _MES8 = String.Empty;
            _MES9 = String.Empty;
            _MES10 = String.Empty;
            _MES11 = String.Empty;
            _MES12 = String.Empty;
        }

        public int Insert()
        {
            String sComando;
            int insert;
            ListaParamsProc lParam = new ListaParamsProc();

            sComando = @"INSERT INTO CALENDARIO_EJERCICIO(ID_COMPANY, COD_CALENDARIO, EJERCICIO, MES1, MES2, MES3, MES4, 
                        MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) VALUES(@ID_COMPANY, @COD_CALENDARIO, @EJERCICIO, @MES1, @MES2, @MES3, @MES4, 
                        @MES5, @MES6, @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";
            // Uses the current global company instead of the ID_COMPANY property, so an object
            // loaded with another company's row is inserted under the global company.
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lParam.Add("MES1", SqlDbType.VarChar, MES1);
            lParam.Add("MES2", SqlDbType.VarChar, MES2);
            lParam.Add("MES3", SqlDbType.VarChar, MES3);
            lParam.Add("MES4", SqlDbType.VarChar, MES4);
            lParam.Add("MES5", SqlDbType.VarChar, MES5);
            lParam.Add("MES6", SqlDbType.VarChar, MES6);
            lParam.Add("MES7", SqlDbType.VarChar, MES7);
            lParam.Add("MES8", SqlDbType.VarChar, MES8);
            lParam.Add("MES9", SqlDbType.VarChar, MES9);
            lParam.Add("MES10", SqlDbType.VarChar, MES10);
            lParam.Add("MES11", SqlDbType.VarChar, MES11);
            lParam.Add("MES12", SqlDbType.VarChar, MES12);

            // Whatever EjecutarComandoSQL reports is returned unchanged, and there is no try
            // block, so any exception it throws reaches the caller.
            insert = InterfaceSQL.EjecutarComandoSQL(sComando, lParam);

            return insert;
        }

        public int Update()
        {
            String sComando;
            int update;
            ListaParamsProc lParam = new ListaParamsProc();

            // The SET clause assigns ID_COMPANY, COD_CALENDARIO and EJERCICIO from the same
            // parameters the WHERE clause uses, so the key of the row never changes and only the
            // twelve month columns are rewritten. Moving a record to another calendar or year
            // takes a Delete followed by an Insert.
            sComando = @"UPDATE CALENDARIO_EJERCICIO SET ID_COMPANY=@ID_COMPANY, COD_CALENDARIO=@COD_CALENDARIO, EJERCICIO=@EJERCICIO, 
                        MES1=@MES1, MES2=@MES2, MES3=@MES3, MES4=@MES4, MES5=@MES5, MES6=@MES6, MES7=@MES7, MES8=@MES8, MES9=@MES9, MES10=@MES10, 
                        MES11=@MES11, MES12=@MES12 WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO AND EJERCICIO=@EJERCICIO;";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lParam.Add("MES1", SqlDbType.VarChar, MES1);
            lParam.Add("MES2", SqlDbType.VarChar, MES2);
            lParam.Add("MES3", SqlDbType.VarChar, MES3);
            lParam.Add("MES4", SqlDbType.VarChar, MES4);
            lParam.Add("MES5", SqlDbType.VarChar, MES5);
            lParam.Add("MES6", SqlDbType.VarChar, MES6);
            lParam.Add("MES7", SqlDbType.VarChar, MES7);
            lParam.Add("MES8", SqlDbType.VarChar, MES8);
            lParam.Add("MES9", SqlDbType.VarChar, MES9);
            lParam.Add("MES10", SqlDbType.VarChar, MES10);
            lParam.Add("MES11", SqlDbType.VarChar, MES11);
            lParam.Add("MES12", SqlDbType.VarChar, MES12);

            update = InterfaceSQL.EjecutarComandoSQL(sComando, lParam);

            return update;
        }

        /// <summary>
        /// Sends only the three key values and ignores the month properties, so setting
        /// COD_CALENDARIO and EJERCICIO is enough; the company again comes from Globals.
        /// </summary>
        public int Delete()
        {
            String sComando;
            int delete;
            ListaParamsProc lParam = new ListaParamsProc();

            sComando = @"DELETE FROM CALENDARIO_EJERCICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO AND EJERCICIO=@EJERCICIO;";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);

            delete = InterfaceSQL.EjecutarComandoSQL(sComando, lParam);

            return delete;
        }

        /// <summary>
        /// Copies a column only if it exists in the row's table and its text form is not empty. A
        /// database NULL converts to an empty string, so a NULL column and a missing column both
        /// leave the property as it was. For example, a row with MES3 NULL keeps the earlier MES3,
        /// which is the empty string on a new object. A non-numeric value in an integer column
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_CALENDARIO") != -1) if (dr["COD_CALENDARIO"].ToString().Length > 0) COD_CALENDARIO = Convert.ToInt32(dr["COD_CALENDARIO"]);
            if (dr.Table.Columns.IndexOf("EJERCICIO") != -1) if (dr["EJERCICIO"].ToString().Length > 0) EJERCICIO = Convert.ToInt32(dr["EJERCICIO"]);
            if (dr.Table.Columns.IndexOf("MES1") != -1) if (dr["MES1"].ToString().Length > 0) MES1 = Convert.ToString(dr["MES1"]);
            if (dr.Table.Columns.IndexOf("MES2") != -1) if (dr["MES2"].ToString().Length > 0) MES2 = Convert.ToString(dr["MES2"]);
            if (dr.Table.Columns.IndexOf("MES3") != -1) if (dr["MES3"].ToString().Length > 0) MES3 = Convert.ToString(dr["MES3"]);
            if (dr.Table.Columns.IndexOf("MES4") != -1) if (dr["MES4"].ToString().Length > 0) MES4 = Convert.ToString(dr["MES4"]);
            if (dr.Table.Columns.IndexOf("MES5") != -1) if (dr["MES5"].ToString().Length > 0) MES5 = Convert.ToString(dr["MES5"]);
            if (dr.Table.Columns.IndexOf("MES6") != -1) if (dr["MES6"].ToString().Length > 0) MES6 = Convert.ToString(dr["MES6"]);
            if (dr.Table.Columns.IndexOf("MES7") != -1) if (dr["MES7"].ToString().Length > 0) MES7 = Convert.ToString(dr["MES7"]);
            if (dr.Table.Columns.IndexOf("MES8") != -1) if (dr["MES8"].ToString().Length > 0) MES8 = Convert.ToString(dr["MES8"]);
            if (dr.Table.Columns.IndexOf("MES9") != -1) if (dr["MES9"].ToString().Length > 0) MES9 = Convert.ToString(dr["MES9"]);
            if (dr.Table.Columns.IndexOf("MES10") != -1) if (dr["MES10"].ToString().Length > 0) MES10 = Convert.ToString(dr["MES10"]);
            if (dr.Table.Columns.IndexOf("MES11") != -1) if (dr["MES11"].ToString().Length > 0) MES11 = Convert.ToString(dr["MES11"]);
            if (dr.Table.Columns.IndexOf("MES12") != -1) if (dr["MES12"].ToString().Length > 0) MES12 = Convert.ToString(dr["MES12"]);
        }
    }
}
