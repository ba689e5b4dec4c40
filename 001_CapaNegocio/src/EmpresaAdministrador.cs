/*
 * Holds one row of the EMPRESA_ADMINISTRADOR table: a person tied to a company code, with NIF,
 * name, role and an optional signature image. LlenaDatos copies column values from a DataRow into
 * the properties. Insert, Update and Delete build a parameter list from those properties plus
 * Globals.ID_COMPANY, run the statement through InterfaceSQL.EjecutarComandoSQL and return its
 * integer result. Insert assigns ID_PERSONA itself. Update and Delete find the row by ID_COMPANY,
 * COD_EMPRESA and ID_PERSONA, so those values must be set first, for example by LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EmpresaAdministrador
    {
        /// <summary>
        /// Filled by Init with the full runtime type name of this object.
        /// </summary>
        private string _sOrigenError;
        private int _COD_EMPRESA;
        private int _ID_PERSONA;
        private string _NOMBRE;
        private string _NIF;
        private string _CARGO;
        private byte[] _FIRMA;


        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        public int ID_PERSONA
        {
            get { return _ID_PERSONA; }
            set { _ID_PERSONA = value; }
        }
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public string CARGO
        {
            get { return _CARGO; }
            set { _CARGO = value; }
        }
        public byte[] FIRMA
        {
            get { return _FIRMA; }
            set { _FIRMA = value; }
        }

        public EmpresaAdministrador()
        {
            Init();
        }

        /// <summary>
        /// Sets the defaults that LlenaDatos keeps for any column that is missing or empty.
        /// COD_EMPRESA starts at -1 and ID_PERSONA at 0. FIRMA stays null, so Insert and Update
        /// write it as NULL.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = -1;
            _ID_PERSONA = 0;
            _NIF = string.Empty;
            _NOMBRE = string.Empty;
            _CARGO = string.Empty;
            _sOrigenError = this.GetType().ToString();
        }

        // Insert
        public int Insert()
        {
            string sIns;
            int iResul;
            ListaParamsProc pListaParams = new ListaParamsProc();

            sIns = "INSERT INTO EMPRESA_ADMINISTRADOR (ID_COMPANY,COD_EMPRESA,ID_PERSONA,NIF,NOMBRE,CARGO,FIRMA) " +
                "VALUES (@ID_COMPANY,@COD_EMPRESA,@ID_PERSONA,@NIF,@NOMBRE,@CARGO,@FIRMA) ";

            // Any ID_PERSONA set by the caller is overwritten here. If RecuperaId returns 7, the
            // new row gets 8.
            this.ID_PERSONA = new Capa_Negocio.ConsultaEmpresaAdministrador().RecuperaId() + 1;

            pListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            pListaParams.Add("ID_PERSONA", SqlDbType.Int, ID_PERSONA);
            pListaParams.Add("NIF", SqlDbType.VarChar, NIF);
            pListaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pListaParams.Add("CARGO", SqlDbType.VarChar, CARGO);
            // A null signature is passed as DBNull.Value so the column is stored as SQL NULL
            // instead of the parameter having no value.
            if (this.FIRMA == null) pListaParams.Add("FIRMA", SqlDbType.Image, DBNull.Value);
            else pListaParams.Add("FIRMA", SqlDbType.Image, this.FIRMA);



            iResul = InterfaceSQL.EjecutarComandoSQL(sIns, pListaParams);
            return (iResul);
        }

        // Update
        public int Update()
        {
            string sIns;
            int iResul;
            ListaParamsProc pListaParams = new ListaParamsProc();

            // Only NIF, NOMBRE, CARGO and FIRMA change. The three key columns are used only to
            // find the row to update.
            sIns = "UPDATE EMPRESA_ADMINISTRADOR SET NIF=@NIF,NOMBRE=@NOMBRE,CARGO=@CARGO, " +
                "FIRMA=@FIRMA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_PERSONA=@ID_PERSONA";

            pListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            pListaParams.Add("ID_PERSONA", SqlDbType.Int, ID_PERSONA);
            pListaParams.Add("NIF", SqlDbType.VarChar, NIF);
            pListaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pListaParams.Add("CARGO", SqlDbType.VarChar, CARGO);
            if (this.FIRMA == null) pListaParams.Add("FIRMA", SqlDbType.Image, DBNull.Value);
            else pListaParams.Add("FIRMA", SqlDbType.Image, this.FIRMA);

            iResul = InterfaceSQL.EjecutarComandoSQL(sIns, pListaParams);
            return (iResul);
        }

        // Delete
        public int Delete()
        {
            string sIns;
            int iResul;
            ListaParamsProc pListaParams = new ListaParamsProc();

            // Only the key columns are needed. The name, NIF, role and signature properties are
            // ignored.
            sIns = "DELETE FROM EMPRESA_ADMINISTRADOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_PERSONA=@ID_PERSONA";

            pListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            pListaParams.Add("ID_PERSONA", SqlDbType.Int, ID_PERSONA);

            iResul = InterfaceSQL.EjecutarComandoSQL(sIns, pListaParams);
            return (iResul);
        }

        /// <summary>
        /// Each property is assigned only when its column exists in the row's table and the value's
        /// string form is not empty. A DBNull or empty value leaves the current value in place,
        /// either the Init default or whatever was set earlier.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ID_PERSONA") != -1)
                if (dr["ID_PERSONA"].ToString().Length > 0)
                    ID_PERSONA = Convert.ToInt32(dr["ID_PERSONA"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("NIF") != -1)
                if (dr["NIF"].ToString().Length > 0)
                    NIF = Convert.ToString(dr["NIF"]);
            if (dr.Table.Columns.IndexOf("CARGO") != -1)
                if (dr["CARGO"].ToString().Length > 0)
                    CARGO = Convert.ToString(dr["CARGO"]);
            // A byte array's ToString is its type name, which is never empty, so any non-null
            // signature is copied. DBNull is skipped before the cast, so the cast is not reached
            // with a null value.
            if (dr.Table.Columns.IndexOf("FIRMA") != -1)
                if (dr["FIRMA"].ToString().Length > 0)
                    this.FIRMA = (Byte[])dr["FIRMA"];
        }
    }
}
