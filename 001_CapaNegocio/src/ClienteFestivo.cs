/*
 * Holds one CLIENTE_FESTIVO row in memory and writes it back with parameterized INSERT, UPDATE and
 * DELETE statements run through InterfaceSQL.EjecutarComandoSQL. Each row is keyed by company,
 * client and COD_FESTIVO. It also carries a calendar year string and twelve month strings, MES1 to
 * MES12, which are stored and reloaded as text and never parsed. The company always comes from
 * Globals.ID_COMPANY at the moment a statement is built, never from the object itself. Objects are
 * filled either through their properties or by LlenaDatos from a DataRow, which
 * ConsultaClienteFestivo uses when it loads grids and single records.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteFestivo
    {
        #region Variables

        string _sOrigenError;
        /// <summary>
        /// Zero after construction. Insert does not derive this code and writes whatever value is
        /// set here, unlike ClientePlaca and ClienteReferencia, which pick their own codes.
        /// </summary>
        int _COD_FESTIVO;
        int _COD_CLIENTE;
        string _ANY_CALENDARIO;
        /// <summary>
        /// MES1 to MES12 each hold one string per numbered month column. They are only copied to
        /// and from VarChar parameters and DataRow columns.
        /// </summary>
        string _MES1;
        string _MES2;
        string _MES3;
        string _MES4;
        string _MES5;
        string _MES6;
        string _MES7;
        string _MES8;
        string _MES9;
        string _MES10;
        string _MES11;
        string _MES12;

        #endregion

        #region Propiedades

        public int COD_FESTIVO
        {
            get { return _COD_FESTIVO; }
            set { _COD_FESTIVO = value; }
        }

        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        public String ANY_CALENDARIO
        {
            get { return _ANY_CALENDARIO; }
            set { _ANY_CALENDARIO = value; }
        }

        public String MES1
        {
            get { return _MES1; }
            set { _MES1 = value; }
        }

        public String MES2
        {
            get { return _MES2; }
            set { _MES2 = value; }
        }

        public String MES3
        {
            get { return _MES3; }
            set { _MES3 = value; }
        }

        public String MES4
        {
            get { return _MES4; }
            set { _MES4 = value; }
        }

        public String MES5
        {
            get { return _MES5; }
            set { _MES5 = value; }
        }

        public String MES6
        {
            get { return _MES6; }
            set { _MES6 = value; }
        }

        public String MES7
        {
            get { return _MES7; }
            set { _MES7 = value; }
        }

        public String MES8
        {
            get { return _MES8; }
            set { _MES8 = value; }
        }

        public String MES9
        {
            get { return _MES9; }
            set { _MES9 = value; }
        }

        public String MES10
        {
            get { return _MES10; }
            set { _MES10 = value; }
        }

        public String MES11
        {
            get { return _MES11; }
            set { _MES11 = value; }
        }

        public String MES12
        {
            get { return _MES12; }
            set { _MES12 = value; }
        }

        #endregion

        #region Constructor

        public ClienteFestivo()
        {

            Init();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Sets the codes to 0 and every string to empty. An object that LlenaDatos fills only
        /// partly, or that CargarFicha finds no row for, therefore reads as code 0 with empty
        /// strings rather than nulls.
        /// </summary>
        private void Init()
        {
            _COD_FESTIVO = 0;
            _COD_CLIENTE = 0;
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
        /// Adds one row with all sixteen columns. The company id is read from Globals.ID_COMPANY
        /// when Insert runs, so the row goes to whichever company is current at that time. The int
        /// from EjecutarComandoSQL is returned unchanged.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "INSERT INTO CLIENTE_FESTIVO(ID_COMPANY, COD_CLIENTE, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) " +
                    "VALUES(@ID_COMPANY, @COD_CLIENTE, @COD_FESTIVO, @ANY_CALENDARIO, @MES1, @MES2, @MES3, @MES4, @MES5, @MES6, @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
            Lp.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
            Lp.Add("MES1", SqlDbType.VarChar, MES1);
            Lp.Add("MES2", SqlDbType.VarChar, MES2);
            Lp.Add("MES3", SqlDbType.VarChar, MES3);
            Lp.Add("MES4", SqlDbType.VarChar, MES4);
            Lp.Add("MES5", SqlDbType.VarChar, MES5);
            Lp.Add("MES6", SqlDbType.VarChar, MES6);
            Lp.Add("MES7", SqlDbType.VarChar, MES7);
            Lp.Add("MES8", SqlDbType.VarChar, MES8);
            Lp.Add("MES9", SqlDbType.VarChar, MES9);
            Lp.Add("MES10", SqlDbType.VarChar, MES10);
            Lp.Add("MES11", SqlDbType.VarChar, MES11);
            Lp.Add("MES12", SqlDbType.VarChar, MES12);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        /// <summary>
        /// Rewrites the year and all twelve months of the rows that match company, COD_FESTIVO and
        /// COD_CLIENTE. ANY_CALENDARIO appears in the SET list but not in the WHERE clause. Every
        /// row of this client with this code is therefore overwritten whatever year it holds, and
        /// its year becomes the current ANY_CALENDARIO.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "UPDATE CLIENTE_FESTIVO " +
                    "SET ANY_CALENDARIO=@ANY_CALENDARIO, " +
                    " MES1=@MES1, " +
                    " MES2=@MES2, " +
                    " MES3=@MES3, " +
                    " MES4=@MES4, " +
                    " MES5=@MES5, " +
                    " MES6=@MES6, " +
                    " MES7=@MES7, " +
                    " MES8=@MES8, " +
                    " MES9=@MES9, " +
                    " MES10=@MES10, " +
                    " MES11=@MES11, " +
                    " MES12=@MES12 " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO AND COD_CLIENTE=@COD_CLIENTE;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
            Lp.Add("MES1", SqlDbType.VarChar, MES1);
            Lp.Add("MES2", SqlDbType.VarChar, MES2);
            Lp.Add("MES3", SqlDbType.VarChar, MES3);
            Lp.Add("MES4", SqlDbType.VarChar, MES4);
            Lp.Add("MES5", SqlDbType.VarChar, MES5);
            Lp.Add("MES6", SqlDbType.VarChar, MES6);
            Lp.Add("MES7", SqlDbType.VarChar, MES7);
            Lp.Add("MES8", SqlDbType.VarChar, MES8);
            Lp.Add("MES9", SqlDbType.VarChar, MES9);
            Lp.Add("MES10", SqlDbType.VarChar, MES10);
            Lp.Add("MES11", SqlDbType.VarChar, MES11);
            Lp.Add("MES12", SqlDbType.VarChar, MES12);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        /// <summary>
        /// The year and the month columns play no part in the match, so a row is removed whatever
        /// year it holds.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            // Matches on company, COD_FESTIVO and COD_CLIENTE, the same key as Update. Only this
            // client's row carrying this code is removed.
            sSQL = "DELETE FROM CLIENTE_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_FESTIVO=@COD_FESTIVO AND COD_CLIENTE=@COD_CLIENTE;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        /// <summary>
        /// Copies columns from a row that may hold only some of the table's columns. Each guarded
        /// column is read only when the table has that column and its text is non-empty.
        /// DBNull.ToString() is empty, so both nulls and missing columns leave the current value,
        /// which after the constructor is 0 or an empty string.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // This read has no guard, so the row must carry a COD_FESTIVO column holding a value
            // that Convert.ToInt32 accepts. The guarded block below then assigns the same value
            // again.
            COD_FESTIVO = Convert.ToInt32(dr["COD_FESTIVO"]);
            if (dr.Table.Columns.IndexOf("COD_FESTIVO") != -1)
                if (dr["COD_FESTIVO"].ToString().Length > 0)
                    COD_FESTIVO = Convert.ToInt32(dr["COD_FESTIVO"]);

            // Example: for a row selected with only COD_FESTIVO, IndexOf returns -1 here and for
            // every later column, so COD_CLIENTE, the year and all months keep their previous
            // values.
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);

            // The year is kept as the string read, with no format or range check.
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

        #endregion

    }
}
