/*
 * Reads _CONTRATOS_NORTEREL_VEHICULO data for the current company through InterfaceSQL.
 * ConsultaFicha fetches the row for one vehicle and CargarFicha maps it into a
 * _Contratos_NorteRel_Vehiculo; ConsultaGrid lists vehicles of TIPO 'P' together with their
 * contract columns. This class does not derive from ObjetoTransaccional and passes no transaction
 * to its queries. Query errors are rethrown with the class name in front of the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

#region Tabla : [db_o_r].[_CONTRATOS_NORTEREL_VEHICULO]
#endregion

namespace Capa_Negocio
{
    #region _Cont_NorteRel_Veh_CaractGenerales

    #region Consulta_Cont_NorteRel_Veh_CaractGenerales
    public class Consulta_Contratos_NorteRel_Vehiculo
    {
        #region Atributos
        private string _sOrigenError;
        #endregion Atributos

        #region Constructores
        public Consulta_Contratos_NorteRel_Vehiculo()
        {
            Init();
        }
        #endregion Constructores

        #region Metodos Privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion Metodos Privados

        #region Metodos Públicos

        /// <summary>
        /// Filters by company and COD_VEHICULO and returns the resulting table without checking how
        /// many rows it holds.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable _oDatos;
            ListaParamsProc _lstParams = new ListaParamsProc();
            try
            {
                _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                _oDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _CONTRATOS_NORTEREL_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", _lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return _oDatos;
        }

        /// <summary>
        /// Starts from VEHICULO with a LEFT JOIN, so every vehicle of TIPO 'P' appears even if it
        /// has no row in _CONTRATOS_NORTEREL_VEHICULO. For such vehicles VEHICULO_CARROCERIA,
        /// PRECIO_DIA and PRECIO_KM_EXCEDIDO come back as NULL.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable _oDatos;
            ListaParamsProc _lstParams = new ListaParamsProc();
            try
            {
                _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _oDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT V.COD_VEHICULO, V.MATRICULA, V.ESTADO, CHBV.VEHICULO_CARROCERIA, " +
                                                            "CHBV.PRECIO_DIA, CHBV.PRECIO_KM_EXCEDIDO FROM VEHICULO V " +
                                                            "LEFT JOIN _CONTRATOS_NORTEREL_VEHICULO CHBV ON (CHBV.ID_COMPANY=V.ID_COMPANY AND CHBV.COD_VEHICULO=V.COD_VEHICULO) " +
                                                            "WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P';", _lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return _oDatos;
        }

        /// <summary>
        /// Never returns null. When no row matches, the object keeps its defaults (0 and empty
        /// string), so COD_VEHICULO stays 0.
        /// </summary>
        public _Contratos_NorteRel_Vehiculo CargarFicha(int codVehiculo)
        {
            _Contratos_NorteRel_Vehiculo _BE_Cont_NorteRel_Veh_CaractGenerales = new _Contratos_NorteRel_Vehiculo();

            foreach (DataRow dr in ConsultaFicha(codVehiculo).Rows)
            {
                _BE_Cont_NorteRel_Veh_CaractGenerales.LlenaDatos(dr);
            }

            return _BE_Cont_NorteRel_Veh_CaractGenerales;
        }

        #endregion Metodos-Públicos
    }
    #endregion Cont_NorteRel_Vehiculo

    #endregion _Cont_NorteRel_Vehiculo
}
