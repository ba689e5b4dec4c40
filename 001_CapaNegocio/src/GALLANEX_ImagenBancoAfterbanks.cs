/*
 * Stores a bank's logo bytes in GALLANEX_IMAGEN_BANCO_AFTERBANKS and reads them back by bank name.
 * Insert writes the current BANCO and IMAGEN as parameters.
 * ConsultaGALLANEX_ImagenBancoAfterbanks.CargarFicha runs a SELECT filtered on BANCO and copies
 * each returned row into one object through LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One logo image per bank name, stored in GALLANEX_IMAGEN_BANCO_AFTERBANKS and loaded back by
    /// name.
    /// </summary>
    public class GALLANEX_ImagenBancoAfterbanks
    {
        public String BANCO     { get; set; }
        public byte[] IMAGEN    { get; set; }

        /// <summary>
        /// Both properties go in as typed parameters, and the Int32 from EjecutarComandoSQL is
        /// returned unchanged.
        /// </summary>
        public Int32 Insert()
        {
            String Source = "INSERT INTO " +
                            "   GALLANEX_IMAGEN_BANCO_AFTERBANKS(BANCO, IMAGEN) " +
                            "VALUES " +
                            "   (@BANCO, @IMAGEN)";

            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("BANCO", SqlDbType.VarChar, BANCO);
            lstParamsProc.Add("IMAGEN", SqlDbType.VarBinary, IMAGEN);

            return InterfaceSQL.EjecutarComandoSQL(Source, lstParamsProc);
        }

        /// <summary>
        /// Each column is read only when it exists in the row's table, so a narrower result set
        /// leaves the other property untouched.
        /// </summary>
        public void LlenaDatos(DataRow row)
        {
            if (row.Table.Columns.IndexOf("BANCO") != -1)
                if (row["BANCO"].ToString().Length > 0)
                    BANCO = Convert.ToString(row["BANCO"]);

            if (row.Table.Columns.IndexOf("IMAGEN") != -1)
            {
                // Convert.ToString turns DBNull into an empty string, so a NULL image leaves
                // IMAGEN unset. A byte array yields its non-empty type name, which lets the cast
                // run.
                var COMPROBANTE = Convert.ToString(row["IMAGEN"]);
                if (!string.IsNullOrEmpty(COMPROBANTE))
                    IMAGEN = (byte[])row["IMAGEN"];
            }
        }
    }

    public class ConsultaGALLANEX_ImagenBancoAfterbanks
    {
        /// <summary>
        /// Never returns null. With no matching rows both properties stay null, and with several
        /// rows the last one read wins.
        /// </summary>
        public GALLANEX_ImagenBancoAfterbanks CargarFicha(String banco)
        {
            GALLANEX_ImagenBancoAfterbanks ret = new GALLANEX_ImagenBancoAfterbanks();
            foreach (DataRow row in ConsultaFicha(banco).Rows)
            {
                ret.LlenaDatos(row);
            }
            return ret;
        }

        private DataTable ConsultaFicha(String banco)
        {
            String Source = "SELECT " +
                            "   * " +
                            "FROM " +
                            "   GALLANEX_IMAGEN_BANCO_AFTERBANKS " +
                            "WHERE " +
                            "   BANCO = @BANCO ";

            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("BANCO", SqlDbType.VarChar, banco);

            return InterfaceSQL.EjecutarConsultaSQL(Source, lstParamsProc);
        }
    }
}
