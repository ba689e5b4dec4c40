using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Las utilidades que las pantallas llaman como métodos del propio campo, fecha o formulario
    /// (TxtFecha.AplicarMascaraFecha(), this.EstiloFocus()...); cada una es la de Utilidades.
    /// </summary>
    public static class ExtensionesUtilidades
    {
        public static void AplicarIdiomaFormulario(this XtraForm formulario) => Utilidades.AplicarIdiomaFormulario(formulario);

        public static void EstiloFocus(this XtraForm formulario, bool cambiarColorFondo = true) => Utilidades.EstiloFocus(formulario, cambiarColorFondo);

        public static void BloquearTxt(this TextEdit txt) => Utilidades.BloquearTxt(txt);

        public static void DesbloquearTxt(this TextEdit txt) => Utilidades.DesbloquearTxt(txt);

        public static void AplicarMascaraFecha(this TextEdit txt) => Utilidades.AplicarMascaraFecha(txt);

        public static void AplicarMascaraNumerico(this TextEdit txt, int numDigitos = 20) => Utilidades.AplicarMascaraNumerico(txt, numDigitos);

        public static void AplicarMascaraImporte(this TextEdit txt) => Utilidades.AplicarMascaraImporte(txt);

        public static void MaxLengthNumDigitosContable(this TextEdit txt, int codEmpresa = 0) => Utilidades.MaxLengthNumDigitosContable(txt, codEmpresa);

        public static string FechaToString(this DateTime fecha) => Utilidades.FechaToString(fecha);

        public static string HoraToString(this DateTime hora) => Utilidades.HoraToString(hora);

        public static string MesToStringUI(this DateTime fecha) => Utilidades.MesToStringUI(fecha);
    }
}
