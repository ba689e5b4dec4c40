/*
 * Maps one row of EMPRESA_CUENTA to an object and writes it back. LlenaDatos copies a DataRow into
 * the properties. Insert, Update and Delete each build a ListaParamsProc of named, typed
 * parameters and pass a parameterized statement to InterfaceSQL.EjecutarComandoSQL. Every
 * statement is scoped by Globals.ID_COMPANY, so a row is identified by ID_COMPANY, COD_EMPRESA and
 * COD_CUENTA together. Insert assigns COD_CUENTA itself, while Update and Delete need COD_EMPRESA
 * and COD_CUENTA already set, usually by LlenaDatos; none of these calls passes a transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EmpresaCuenta
    {
        /// <summary>
        /// Holds the runtime type name, assigned in Init.
        /// </summary>
        private string _sOrigenError;

        private int _COD_EMPRESA;
        private int _COD_CUENTA;
        private string _BANCO;
        private string _AGENCIA;
        private string _DOMICILIO;
        private string _NOTAS;
        private string _CCC;
        private string _COD_IBAN;
        private string _COD_SWIFT;

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public int COD_CUENTA
        {
            get { return _COD_CUENTA; }
            set { _COD_CUENTA = value; }
        }

        public string BANCO
        {
            get { return _BANCO; }
            set { _BANCO = value; }
        }

        public string AGENCIA
        {
            get { return _AGENCIA; }
            set { _AGENCIA = value; }
        }

        public string DOMICILIO
        {
            get { return _DOMICILIO; }
            set { _DOMICILIO = value; }
        }

        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public string CCC
        {
            get { return _CCC; }
            set { _CCC = value; }
        }

        public string COD_IBAN
        {
            get { return _COD_IBAN; }
            set { _COD_IBAN = value; }
        }

        public string COD_SWIFT
        {
            get { return _COD_SWIFT; }
            set { _COD_SWIFT = value; }
        }

        public EmpresaCuenta()
        {
            Init();
        }

        /// <summary>
        /// COD_EMPRESA -1 stands for no company yet and COD_CUENTA 0 is overwritten by Insert.
        /// BANCO, AGENCIA, DOMICILIO, CCC, COD_IBAN and COD_SWIFT start as empty strings, so their
        /// VarChar parameters carry "" rather than null.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = -1;
            _COD_CUENTA = 0;
            _BANCO = string.Empty;
            _AGENCIA = string.Empty;
            _DOMICILIO = string.Empty;
            _CCC = string.Empty;
            _COD_IBAN = string.Empty;
            _COD_SWIFT = string.Empty;

            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns the count reported by EjecutarComandoSQL. As a side effect this.COD_CUENTA keeps
        /// the newly assigned number, so the same object can go straight on to Update or Delete.
        /// </summary>
        public int Insert()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            sSql = "INSERT INTO EMPRESA_CUENTA (ID_COMPANY, COD_EMPRESA,COD_CUENTA,BANCO,AGENCIA,DOMICILIO,NOTAS,CCC,COD_IBAN,COD_SWIFT) VALUES (@ID_COMPANY, @COD_EMPRESA, @COD_CUENTA,@BANCO,@AGENCIA,@DOMICILIO,@NOTAS,@CCC,@COD_IBAN,@COD_SWIFT) ";

            // The new account number is one more than what ConsultaEmpresaCuenta.RecuperaId
            // returns for this company; for example, 3 gives 4. The lookup and the insert are two
            // separate calls with no transaction around them.
            this.COD_CUENTA = new ConsultaEmpresaCuenta().RecuperaId(this.COD_EMPRESA) + 1;

            // Parameter names are given without the @ that prefixes them in sSql.
            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("COD_CUENTA", SqlDbType.Int, this.COD_CUENTA);
            ObjLista.Add("BANCO", SqlDbType.VarChar, this.BANCO);
            ObjLista.Add("AGENCIA", SqlDbType.VarChar, this.AGENCIA);
            ObjLista.Add("DOMICILIO", SqlDbType.VarChar, this.DOMICILIO);
            ObjLista.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            ObjLista.Add("CCC", SqlDbType.VarChar, this.CCC);
            ObjLista.Add("COD_IBAN", SqlDbType.VarChar, this.COD_IBAN);
            ObjLista.Add("COD_SWIFT", SqlDbType.VarChar, this.COD_SWIFT);

            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista);

            return iCount;
        }

        /// <summary>
        /// Returns the count from EjecutarComandoSQL. When no row matches the three key values,
        /// nothing is changed.
        /// </summary>
        public int Update()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            // COD_EMPRESA is set to the same value it is matched on, and COD_CUENTA is not in the
            // SET list. An update therefore never moves the row to another key; it only rewrites
            // the descriptive columns.
            sSql = "UPDATE EMPRESA_CUENTA SET COD_EMPRESA=@COD_EMPRESA,BANCO=@BANCO,AGENCIA=@AGENCIA,DOMICILIO=@DOMICILIO,NOTAS=@NOTAS,CCC=@CCC,COD_IBAN=@COD_IBAN,COD_SWIFT=@COD_SWIFT WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_CUENTA=@COD_CUENTA";

            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("COD_CUENTA", SqlDbType.Int, this.COD_CUENTA);
            ObjLista.Add("BANCO", SqlDbType.VarChar, this.BANCO);
            ObjLista.Add("AGENCIA", SqlDbType.VarChar, this.AGENCIA);
            ObjLista.Add("DOMICILIO", SqlDbType.VarChar, this.DOMICILIO);
            ObjLista.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            ObjLista.Add("CCC", SqlDbType.VarChar, this.CCC);
            ObjLista.Add("COD_IBAN", SqlDbType.VarChar, this.COD_IBAN);
            ObjLista.Add("COD_SWIFT", SqlDbType.VarChar, this.COD_SWIFT);

            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista);

            return iCount;
        }

        /// <summary>
        /// Only the three key parameters are bound, since the statement has no other placeholder.
        /// </summary>
        public int Delete()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            sSql = "DELETE FROM EMPRESA_CUENTA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_CUENTA=@COD_CUENTA";

            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("COD_CUENTA", SqlDbType.Int, this.COD_CUENTA);

            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista);

            return iCount;
        }

        /// <summary>
        /// COD_EMPRESA and COD_CUENTA are required: a missing column or a DBNull makes the indexer
        /// or Convert.ToInt32 throw. The other columns are copied only when the row's table has
        /// them, so a narrower query leaves those properties at their previous values. A DBNull in
        /// a present column becomes an empty string through ToString.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            String sError = String.Empty;

            this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            this.COD_CUENTA = Convert.ToInt32(dr["COD_CUENTA"]);
            if (dr.Table.Columns.IndexOf("BANCO") != -1) this.BANCO = dr["BANCO"].ToString();
            if (dr.Table.Columns.IndexOf("AGENCIA") != -1) this.AGENCIA = dr["AGENCIA"].ToString();
            if (dr.Table.Columns.IndexOf("DOMICILIO") != -1) this.DOMICILIO = dr["DOMICILIO"].ToString();
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) this.NOTAS = dr["NOTAS"].ToString();
            if (dr.Table.Columns.IndexOf("CCC") != -1) this.CCC = dr["CCC"].ToString();
            if (dr.Table.Columns.IndexOf("COD_IBAN") != -1) this.COD_IBAN = dr["COD_IBAN"].ToString();
            if (dr.Table.Columns.IndexOf("COD_SWIFT") != -1) this.COD_SWIFT = dr["COD_SWIFT"].ToString();
        }
    }
}
