/*
 * Stores and loads the record of a conductor having read a document, with its read date, free-form
 * DATOS text and a signature image. Insert and Delete address a row by the company in
 * Globals.ID_COMPANY plus COD_CONDUCTOR and COD_DOCUMENTO. LlenaDatos fills the fields back from a
 * DataRow. Both SQL methods pass parameters to InterfaceSQL.EjecutarComandoSQL and return its
 * integer result unchanged. A row inserted here is what makes
 * ConsultaConductorDocumento.ConsultaGrid(int) report LEIDO = 1 for that document, as long as its
 * FECHA_LEIDO is not NULL.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace Capa_Negocio
{
    public class ConductorDocumentoLeido
    {
        private int _COD_CONDUCTOR;
        private int _COD_DOCUMENTO;
        private DateTime _FECHA_LEIDO;
        private string _DATOS;
        private Image _FIRMA;

        public int COD_CONDUCTOR { get { return _COD_CONDUCTOR; } set { _COD_CONDUCTOR = value; } }
        public int COD_DOCUMENTO { get { return _COD_DOCUMENTO; } set { _COD_DOCUMENTO = value; } }
        public DateTime FECHA_LEIDO { get { return _FECHA_LEIDO; } set { _FECHA_LEIDO = value; } }
        public string DATOS { get { return _DATOS; } set { _DATOS = value; } }
        public Image FIRMA { get { return _FIRMA; } set { _FIRMA = value; } }

        public ConductorDocumentoLeido()
        {
            Init();
        }

        /// <summary>
        /// Sets the defaults, which double as sentinels: DateTime.MinValue means "no read date",
        /// and a null FIRMA means "no signature loaded".
        /// </summary>
        private void Init()
        {
            COD_CONDUCTOR = 0;
            COD_DOCUMENTO = 0;
            FECHA_LEIDO = DateTime.MinValue;
            DATOS = string.Empty;
            FIRMA = null;
        }

        /// <summary>
        /// FIRMA is not among the inserted columns, so a signature set on the object is not written
        /// by this method.
        /// </summary>
        public int Insert()
        {
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sSql = 
                @"INSERT INTO 
	CONDUCTOR_DOCUMENTO_LEIDO 
	( 
		ID_COMPANY, 
		COD_CONDUCTOR, 
		COD_DOCUMENTO, 
		FECHA_LEIDO, 
		DATOS 
	) VALUES 
	( 
		@ID_COMPANY, 
		@COD_CONDUCTOR, 
		@COD_DOCUMENTO, 
		@FECHA_LEIDO, 
		@DATOS 
	);";

			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            // MinValue is written as NULL rather than as a date. The joined query then computes
            // LEIDO = 0 for that document even though a read row exists.
            if (FECHA_LEIDO == DateTime.MinValue)
                lstParams.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);

            lstParams.Add("DATOS", SqlDbType.NVarChar, DATOS);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams);

            return iResultado;
        }

        /// <summary>
        /// Removes every row matching company, conductor and document; with no match nothing is
        /// deleted.
        /// </summary>
        public int Delete()
        {
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sSql =
                @"DELETE FROM 
	CONDUCTOR_DOCUMENTO_LEIDO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CONDUCTOR = @COD_CONDUCTOR 
	AND COD_DOCUMENTO = @COD_DOCUMENTO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams);
            return iResultado;
        }

        /// <summary>
        /// A column that is absent, DBNull or empty (Convert.ToString turns DBNull into "") leaves
        /// the field at its current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (Convert.ToString(dr["COD_CONDUCTOR"]).Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (Convert.ToString(dr["COD_DOCUMENTO"]).Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (dr.Table.Columns.IndexOf("FECHA_LEIDO") != -1)
                if (Convert.ToString(dr["FECHA_LEIDO"]).Length > 0) FECHA_LEIDO = Convert.ToDateTime(Convert.ToString(dr["FECHA_LEIDO"]));

            if (dr.Table.Columns.IndexOf("DATOS") != -1)
                if (Convert.ToString(dr["DATOS"]).Length > 0) DATOS = Convert.ToString(dr["DATOS"]);

            if (dr.Table.Columns.IndexOf("FIRMA") != -1)
            {
                // For a byte[] column Convert.ToString yields a non-empty type name, so this check
                // only screens out DBNull and empty values.
                string s = Convert.ToString(dr["FIRMA"]);
                if (s.Length > 0)
                {
                    try
                    {
                        // The stream is left open, which Image.FromStream needs for as long as the
                        // image is used. Any failure in the cast or the decoding is swallowed and
                        // leaves FIRMA unchanged.
                        var ms = new MemoryStream((byte[])dr["FIRMA"]);
                        FIRMA = Image.FromStream(ms);
                    }
                    catch (Exception)
                    {

                    }
                }
            } 
        }
    }
}
