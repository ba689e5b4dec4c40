/*
 * Maps one row of EMPRESA_SERIE_FACTURA, keyed by ID_COMPANY, COD_EMPRESA, EJERCICIO and
 * SERIE_AGRUPA, to an object and writes it back. LlenaDatos fills the properties from a DataRow.
 * Insert, Update and Delete build a ListaParamsProc and run a parameterized statement through
 * InterfaceSQL.EjecutarComandoSQL with the TRANS value inherited from ObjetoTransaccional, so
 * several writes can share one transaction. The caller must set COD_EMPRESA, EJERCICIO and
 * SERIE_AGRUPA before any write. A zero in VALOR_A or VALOR_B is stored as 1.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EmpresaSerieFactura : ObjetoTransaccional
    {
        private string _sOrigenError;

        private int _COD_EMPRESA;
        private int _EJERCICIO;
        private int _SERIE_AGRUPA;
        private string _DESCRIPCION;
        private int _VALOR_A;
        private int _VALOR_B;
        private int _VALOR_A_COL;
        private int _VALOR_B_COL;
        private string _SERIE_ABONO;

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public int EJERCICIO
        {
            get { return _EJERCICIO; }
            set { _EJERCICIO = value; }
        }

        public int SERIE_AGRUPA
        {
            get { return _SERIE_AGRUPA; }
            set { _SERIE_AGRUPA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public int VALOR_A
        {
            get { return _VALOR_A; }
            set { _VALOR_A = value; }
        }

        /// <summary>
        /// The getter never returns 0: a stored 0 reads as 1 while the backing field keeps 0, for
        /// example after Init or after LlenaDatos reads 0. Negative values pass through unchanged.
        /// </summary>
        public int VALOR_B
        {
            get
            {
                if (_VALOR_B == 0) return 1;
                else return _VALOR_B;
            }
            set { _VALOR_B = value; }
        }

        public int VALOR_A_COL
        {
            get { return _VALOR_A_COL; }
            set { _VALOR_A_COL = value; }
        }

        public int VALOR_B_COL
        {
            get { return _VALOR_B_COL; }
            set { _VALOR_B_COL = value; }
        }

        public string SERIE_ABONO
        {
            get { return _SERIE_ABONO; }
            set { _SERIE_ABONO = value; }
        }

        public EmpresaSerieFactura()
        {
            Init();
        }

        /// <summary>
        /// COD_EMPRESA -1 stands for no company, every other number starts at 0 and the strings
        /// start empty. An Insert on a fresh object therefore writes VALOR_A and VALOR_B as 1.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = -1;
            _EJERCICIO = 0;
            _SERIE_AGRUPA = 0;
            _DESCRIPCION = string.Empty;
            _VALOR_A = 0;
            _VALOR_B = 0;
            _VALOR_A_COL = 0;
            _VALOR_B_COL = 0;
            _SERIE_ABONO = string.Empty;

            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns the count from EjecutarComandoSQL. Nothing here derives EJERCICIO or
        /// SERIE_AGRUPA, so every key value comes from the caller.
        /// </summary>
        public int Insert()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            sSql = "INSERT INTO EMPRESA_SERIE_FACTURA (ID_COMPANY, COD_EMPRESA,EJERCICIO,SERIE_AGRUPA,DESCRIPCION,VALOR_A,VALOR_B,VALOR_A_COL,VALOR_B_COL,SERIE_ABONO) VALUES (@ID_COMPANY, @COD_EMPRESA,@EJERCICIO,@SERIE_AGRUPA,@DESCRIPCION,@VALOR_A,@VALOR_B,@VALOR_A_COL,@VALOR_B_COL,@SERIE_ABONO) ";

            // Zero is replaced by 1 on the object itself, so VALOR_A stays 1 after the call. For
            // VALOR_B the check reads the getter, which already turns 0 into 1, so the parameter
            // below carries 1 in either case.
            if (VALOR_A == 0) VALOR_A = 1;
            if (VALOR_B == 0) VALOR_B = 1;

            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("EJERCICIO", SqlDbType.Int, this.EJERCICIO);
            ObjLista.Add("SERIE_AGRUPA", SqlDbType.Int, this.SERIE_AGRUPA);
            ObjLista.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ObjLista.Add("VALOR_A", SqlDbType.Int, this.VALOR_A);
            ObjLista.Add("VALOR_B", SqlDbType.Int, this.VALOR_B);
            ObjLista.Add("VALOR_A_COL", SqlDbType.Int, this.VALOR_A_COL);
            ObjLista.Add("VALOR_B_COL", SqlDbType.Int, this.VALOR_B_COL);
            ObjLista.Add("SERIE_ABONO", SqlDbType.VarChar, this.SERIE_ABONO);

            // This statement passes TRANS, as do Update and Delete.
            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista, TRANS);

            return iCount;
        }

        public int Update()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            // The key columns are set to the values they are matched on, so the row keeps its key.
            // Only DESCRIPCION, the four VALOR columns and SERIE_ABONO actually change.
            sSql = "UPDATE EMPRESA_SERIE_FACTURA SET COD_EMPRESA=@COD_EMPRESA,EJERCICIO=@EJERCICIO,SERIE_AGRUPA=@SERIE_AGRUPA,DESCRIPCION=@DESCRIPCION, VALOR_A=@VALOR_A,VALOR_B=@VALOR_B,VALOR_A_COL=@VALOR_A_COL,VALOR_B_COL=@VALOR_B_COL,SERIE_ABONO=@SERIE_ABONO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO AND SERIE_AGRUPA=@SERIE_AGRUPA";

            // Uses the same zero-to-1 rule as Insert, so a row loaded with VALOR_A 0 and then
            // updated is written back with 1.
            if (VALOR_A == 0) VALOR_A = 1;
            if (VALOR_B == 0) VALOR_B = 1;

            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("EJERCICIO", SqlDbType.Int, this.EJERCICIO);
            ObjLista.Add("SERIE_AGRUPA", SqlDbType.Int, this.SERIE_AGRUPA);
            ObjLista.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ObjLista.Add("VALOR_A", SqlDbType.Int, this.VALOR_A);
            ObjLista.Add("VALOR_B", SqlDbType.Int, this.VALOR_B);
            ObjLista.Add("VALOR_A_COL", SqlDbType.Int, this.VALOR_A_COL);
            ObjLista.Add("VALOR_B_COL", SqlDbType.Int, this.VALOR_B_COL);
            ObjLista.Add("SERIE_ABONO", SqlDbType.VarChar, this.SERIE_ABONO);

            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista, TRANS);

            return iCount;
        }

        public int Delete()
        {
            String sSql;
            int iCount;

            ListaParamsProc ObjLista = new ListaParamsProc();

            // Only the four key values are bound. No VALOR normalisation is done because the
            // statement reads none of them.
            sSql = "DELETE FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO AND SERIE_AGRUPA=@SERIE_AGRUPA";

            ObjLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjLista.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            ObjLista.Add("EJERCICIO", SqlDbType.Int, this.EJERCICIO);
            ObjLista.Add("SERIE_AGRUPA", SqlDbType.Int, this.SERIE_AGRUPA);

            iCount = InterfaceSQL.EjecutarComandoSQL(sSql, ObjLista, TRANS);

            return iCount;
        }

        /// <summary>
        /// COD_EMPRESA, EJERCICIO, SERIE_AGRUPA and the four VALOR columns must exist and be
        /// non-null, otherwise the indexer or Convert.ToInt32 throws. DESCRIPCION and SERIE_ABONO
        /// are optional and keep their previous values when the column is absent.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            this.EJERCICIO = Convert.ToInt32(dr["EJERCICIO"]);
            this.SERIE_AGRUPA = Convert.ToInt32(dr["SERIE_AGRUPA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) this.DESCRIPCION = dr["DESCRIPCION"].ToString();
            this.VALOR_A = Convert.ToInt32(dr["VALOR_A"]);
            // A 0 read here is stored as 0 but reported as 1 by the VALOR_B getter, and is written
            // back as 1 by Insert or Update.
            this.VALOR_B = Convert.ToInt32(dr["VALOR_B"]);
            this.VALOR_A_COL = Convert.ToInt32(dr["VALOR_A_COL"]);
            this.VALOR_B_COL = Convert.ToInt32(dr["VALOR_B_COL"]);
            if (dr.Table.Columns.IndexOf("SERIE_ABONO") != -1) this.SERIE_ABONO = dr["SERIE_ABONO"].ToString();
        }
    }
}
