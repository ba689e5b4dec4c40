/*
 * Holds one holiday-calendar record: a numeric code, a description, a year, and one text value per
 * month, mapped to a GENERAL_FESTIVO row of the company in Globals.ID_COMPANY. LlenaDatos fills
 * the object from a DataRow that ConsultaGeneralFestivo supplies. Insert, Update and Delete bind
 * the properties as named parameters and return the integer that InterfaceSQL.EjecutarComandoSQL
 * gives back. Insert takes its key from ConsultaGeneralFestivo.RecuperaId plus one, not from the
 * COD_GENERAL_FESTIVO property. Update and Delete select the row by that property, so it must
 * already hold the record's code, for example after CargarFicha. Unlike the query class, these
 * methods do not catch or rewrap exceptions.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class GeneralFestivo
    {
        private String _sOrigenError;

 
        /// <summary>
        /// Key of the record within its company; it stays 0 until LlenaDatos or a caller sets it,
        /// and Update and Delete use it in their WHERE clause.
        /// </summary>
        private int _COD_GENERAL_FESTIVO;
        private String _DESCRIPCION;
        /// <summary>
        /// Held as text and bound as VarChar in both Insert and Update.
        /// </summary>
        private String _ANY_CALENDARIO;
        /// <summary>
        /// MES1 through MES12 hold one string per month, each bound as VarChar to the column of the
        /// same name; this class passes their content through unchanged.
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
 

        public int COD_GENERAL_FESTIVO
        {
            get { return _COD_GENERAL_FESTIVO; }
            set { _COD_GENERAL_FESTIVO = value; }
        }

        public String DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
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

 

        /// <summary>
        /// Running Init here means every string property starts as an empty string rather than
        /// null, so Insert and Update bind empty text for fields never set.
        /// </summary>
        public GeneralFestivo()
        {
            this.Init();
        }


        private void Init()
        {
 
            _COD_GENERAL_FESTIVO = 0;
            _DESCRIPCION = string.Empty;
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
        /// Inserts a new row for the current company using the current property values, and returns
        /// the result of EjecutarComandoSQL.
        /// </summary>
        public int Insert()
        {
            String sSQL;
            int iRetorno;

            
            ListaParamsProc lstParams = new ListaParamsProc();

            sSQL = "INSERT INTO GENERAL_FESTIVO(ID_COMPANY, COD_GENERAL_FESTIVO, DESCRIPCION, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) VALUES(@ID_COMPANY, @COD_GENERAL_FESTIVO, @DESCRIPCION, @ANY_CALENDARIO, @MES1, @MES2, @MES3, @MES4, @MES5, @MES6, @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The new code is the current maximum plus one, read through a new
            // ConsultaGeneralFestivo instance. For example, a maximum of 7 gives 8, and a company
            // with no rows gives 0 + 1 = 1. The computed code is not stored back into
            // COD_GENERAL_FESTIVO, so after Insert the object still holds the code it had before;
            // reloading through ConsultaGeneralFestivo returns the stored value.
            lstParams.Add("COD_GENERAL_FESTIVO", SqlDbType.VarChar, new ConsultaGeneralFestivo().RecuperaId() + 1  );
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParams.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
            lstParams.Add("MES1", SqlDbType.VarChar, MES1);
            lstParams.Add("MES2", SqlDbType.VarChar, MES2);
            lstParams.Add("MES3", SqlDbType.VarChar, MES3);
            lstParams.Add("MES4", SqlDbType.VarChar, MES4);
            lstParams.Add("MES5", SqlDbType.VarChar, MES5);
            lstParams.Add("MES6", SqlDbType.VarChar, MES6);
            lstParams.Add("MES7", SqlDbType.VarChar, MES7);
            lstParams.Add("MES8", SqlDbType.VarChar, MES8);
            lstParams.Add("MES9", SqlDbType.VarChar, MES9);
            lstParams.Add("MES10", SqlDbType.VarChar, MES10);
            lstParams.Add("MES11", SqlDbType.VarChar, MES11);
            lstParams.Add("MES12", SqlDbType.VarChar, MES12);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams);

            return iRetorno;
        }


        /// <summary>
        /// Overwrites the description, the year and all twelve months of the row that matches the
        /// company and COD_GENERAL_FESTIVO; the code itself is left unchanged. On a fresh object
        /// the code is 0, which targets only a row with code 0.
        /// </summary>
        public int Update()
        {
            String sSQL;
            int iRetorno;


            ListaParamsProc lstParams = new ListaParamsProc();

            sSQL = "UPDATE GENERAL_FESTIVO SET  DESCRIPCION=@DESCRIPCION, ANY_CALENDARIO=@ANY_CALENDARIO, MES1=@MES1, MES2=@MES2, MES3=@MES3, MES4=@MES4, MES5=@MES5, MES6=@MES6, MES7=@MES7, MES8=@MES8, MES9=@MES9, MES10=@MES10, MES11=@MES11, MES12=@MES12 WHERE ID_COMPANY = @ID_COMPANY AND COD_GENERAL_FESTIVO=@COD_GENERAL_FESTIVO;";

                    // The company comes from global state at call time, so the same object updated
                    // under a different Globals.ID_COMPANY targets a different company's rows.
                    lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lstParams.Add("COD_GENERAL_FESTIVO", SqlDbType.Int, COD_GENERAL_FESTIVO);
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
                    lstParams.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
                    lstParams.Add("MES1", SqlDbType.VarChar, MES1);
                    lstParams.Add("MES2", SqlDbType.VarChar, MES2);
                    lstParams.Add("MES3", SqlDbType.VarChar, MES3);
                    lstParams.Add("MES4", SqlDbType.VarChar, MES4);
                    lstParams.Add("MES5", SqlDbType.VarChar, MES5);
                    lstParams.Add("MES6", SqlDbType.VarChar, MES6);
                    lstParams.Add("MES7", SqlDbType.VarChar, MES7);
                    lstParams.Add("MES8", SqlDbType.VarChar, MES8);
                    lstParams.Add("MES9", SqlDbType.VarChar, MES9);
                    lstParams.Add("MES10", SqlDbType.VarChar, MES10);
                    lstParams.Add("MES11", SqlDbType.VarChar, MES11);
                    lstParams.Add("MES12", SqlDbType.VarChar, MES12);

                iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams);

                return iRetorno;
        }


        /// <summary>
        /// Deletes the row that matches the current company and the code held in
        /// COD_GENERAL_FESTIVO. Like Update, it depends on that code having been loaded or set
        /// first.
        /// </summary>
        public int Delete()
        {
            String sSQL;
            int iRetorno;


            ListaParamsProc lstParams = new ListaParamsProc();

            sSQL = "DELETE FROM GENERAL_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_GENERAL_FESTIVO=@COD_GENERAL_FESTIVO;";


            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_GENERAL_FESTIVO", SqlDbType.Int, COD_GENERAL_FESTIVO);
     
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams);

            return iRetorno;
        }

        /// <summary>
        /// Copies a DataRow into the properties. A column that is missing from the row's table, or
        /// whose value prints as an empty string (DBNull included), is skipped, and the property
        /// keeps its previous value.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            COD_GENERAL_FESTIVO = Convert.ToInt32(  dr["COD_GENERAL_FESTIVO"]);
            // Each guard first checks, with IndexOf, that the column exists (IndexOf returns -1
            // when it does not), then checks that the value's text is not empty before converting
            // it.
            if (!(dr.Table.Columns.IndexOf("COD_GENERAL_FESTIVO") == -1)) if (dr["COD_GENERAL_FESTIVO"].ToString().Length > 0) COD_GENERAL_FESTIVO = Convert.ToInt32(dr["COD_GENERAL_FESTIVO"]);
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1)) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (!(dr.Table.Columns.IndexOf("ANY_CALENDARIO") == -1)) if (dr["ANY_CALENDARIO"].ToString().Length > 0) ANY_CALENDARIO = Convert.ToString(dr["ANY_CALENDARIO"]);
            // The twelve month columns follow the same pattern. A month stored as empty text
            // leaves that property unchanged, so filling one object from two rows in turn can mix
            // values from both rows.
            if (!(dr.Table.Columns.IndexOf("MES1") == -1)) if (dr["MES1"].ToString().Length > 0) MES1 = Convert.ToString(dr["MES1"]);
            if (!(dr.Table.Columns.IndexOf("MES2") == -1)) if (dr["MES2"].ToString().Length > 0) MES2 = Convert.ToString(dr["MES2"]);
            if (!(dr.Table.Columns.IndexOf("MES3") == -1)) if (dr["MES3"].ToString().Length > 0) MES3 = Convert.ToString(dr["MES3"]);
            if (!(dr.Table.Columns.IndexOf("MES4") == -1)) if (dr["MES4"].ToString().Length > 0) MES4 = Convert.ToString(dr["MES4"]);
            if (!(dr.Table.Columns.IndexOf("MES5") == -1)) if (dr["MES5"].ToString().Length > 0) MES5 = Convert.ToString(dr["MES5"]);
            if (!(dr.Table.Columns.IndexOf("MES6") == -1)) if (dr["MES6"].ToString().Length > 0) MES6 = Convert.ToString(dr["MES6"]);
            if (!(dr.Table.Columns.IndexOf("MES7") == -1)) if (dr["MES7"].ToString().Length > 0) MES7 = Convert.ToString(dr["MES7"]);
            if (!(dr.Table.Columns.IndexOf("MES8") == -1)) if (dr["MES8"].ToString().Length > 0) MES8 = Convert.ToString(dr["MES8"]);
            if (!(dr.Table.Columns.IndexOf("MES9") == -1)) if (dr["MES9"].ToString().Length > 0) MES9 = Convert.ToString(dr["MES9"]);
            if (!(dr.Table.Columns.IndexOf("MES10") == -1)) if (dr["MES10"].ToString().Length > 0) MES10 = Convert.ToString(dr["MES10"]);
            if (!(dr.Table.Columns.IndexOf("MES11") == -1)) if (dr["MES11"].ToString().Length > 0) MES11 = Convert.ToString(dr["MES11"]);
            if (!(dr.Table.Columns.IndexOf("MES12") == -1)) if (dr["MES12"].ToString().Length > 0) MES12 = Convert.ToString(dr["MES12"]);
        }
    }
}
