/*
 * Builds a record of 142 SageCampo values, one per public property, each created in
 * InicializarCampos from a Tipo category and an integer length. The constructor runs
 * InicializarCampos once, so every property holds a SageCampo as soon as construction finishes.
 * The properties have public setters, so any field can be swapped after construction. A
 * replacement then carries whatever Tipo and length its own constructor gave it, not the pair set
 * here. Declaration order and initialization order follow the same sequence, property by property.
 */
using System;

namespace Capa_Negocio.EnlaceContable.Sage_Contaplus
{
    public class SageDiario
    {
        /// <summary>
        /// Asien is both the first property declared and the first one assigned in
        /// InicializarCampos. Keeping the two lists in step makes a gap easy to spot: a property
        /// declared here but never assigned there stays null after construction.
        /// </summary>
        public SageCampo Asien { get; set; }
        public SageCampo Fecha { get; set; }
        public SageCampo SubCta { get; set; }
        public SageCampo Contra { get; set; }
        public SageCampo PtaDebe { get; set; }
        public SageCampo Concepto { get; set; }
        public SageCampo PtaHaber { get; set; }
        public SageCampo Factura { get; set; }
        public SageCampo Baseimpo { get; set; }
        public SageCampo Iva { get; set; }
        public SageCampo Recequiv { get; set; }
        public SageCampo Documento { get; set; }
        public SageCampo Departa { get; set; }
        public SageCampo Clave { get; set; }
        public SageCampo Estado { get; set; }
        public SageCampo NCasado { get; set; }
        public SageCampo TCasado { get; set; }
        public SageCampo Trans { get; set; }
        public SageCampo Cambio { get; set; }
        public SageCampo DebeME { get; set; }
        public SageCampo HaberME { get; set; }
        public SageCampo Auxiliar { get; set; }
        public SageCampo Serie { get; set; }
        public SageCampo Sucursal { get; set; }
        public SageCampo CodDivisa { get; set; }
        public SageCampo ImpAuxME { get; set; }
        public SageCampo MonedaUso { get; set; }
        public SageCampo EuroDebe { get; set; }
        public SageCampo EuroHaber { get; set; }
        public SageCampo BaseEuro { get; set; }
        public SageCampo NoConv { get; set; }
        public SageCampo NumeroInv { get; set; }
        public SageCampo SerieRT { get; set; }
        public SageCampo FactuRT { get; set; }
        public SageCampo BaseImpRT { get; set; }
        public SageCampo BaseImpRF { get; set; }
        public SageCampo Rectifica { get; set; }
        public SageCampo FechaRT { get; set; }
        public SageCampo Nic { get; set; }
        public SageCampo Libre { get; set; }
        public SageCampo Libre2 { get; set; }
        public SageCampo Interrump { get; set; }
        public SageCampo SegActiv { get; set; }
        public SageCampo SegGeog { get; set; }
        public SageCampo IRect349 { get; set; }
        public SageCampo FechaOP { get; set; }
        public SageCampo FechaEX { get; set; }
        public SageCampo Departa5 { get; set; }
        public SageCampo Factura10 { get; set; }
        public SageCampo PorcenAna { get; set; }
        public SageCampo PorcenSeg { get; set; }
        public SageCampo NumApunte { get; set; }
        public SageCampo EuroTotal { get; set; }
        public SageCampo RazonSoc { get; set; }
        public SageCampo Apellido1 { get; set; }
        public SageCampo Apellido2 { get; set; }
        public SageCampo TipoOpe { get; set; }
        public SageCampo NFacTick { get; set; }
        public SageCampo NumAcuIni { get; set; }
        public SageCampo NumAcuFin { get; set; }
        public SageCampo TerIdNif { get; set; }
        public SageCampo TerNif { get; set; }
        public SageCampo TerNom { get; set; }
        public SageCampo TerNif14 { get; set; }
        public SageCampo TBienTran { get; set; }
        public SageCampo TBienCod { get; set; }
        public SageCampo TransInm { get; set; }
        public SageCampo Metal { get; set; }
        public SageCampo MetalImp { get; set; }
        public SageCampo Cliente { get; set; }
        public SageCampo OpBienes { get; set; }
        public SageCampo FacturaEx { get; set; }
        public SageCampo TipoFac { get; set; }
        public SageCampo TipoIva { get; set; }
        /// <summary>
        /// Inside this class the simple name Guid now resolves to this property, so any code here
        /// that needs the System.Guid type must write System.Guid in full.
        /// </summary>
        public SageCampo Guid { get; set; }
        public SageCampo L340 { get; set; }
        public SageCampo MetalEje { get; set; }
        public SageCampo Document15 { get; set; }
        public SageCampo ClienteSup { get; set; }
        public SageCampo FechaSub { get; set; }
        public SageCampo ImporteSup { get; set; }
        public SageCampo DocSup { get; set; }
        public SageCampo ClientePro { get; set; }
        public SageCampo FechaPro { get; set; }
        public SageCampo ImportePro { get; set; }
        public SageCampo DocPro { get; set; }
        public SageCampo NClaveIrpf { get; set; }
        public SageCampo LArrend347 { get; set; }
        public SageCampo NSitInmueb { get; set; }
        public SageCampo CRefCatast { get; set; }
        public SageCampo Concil347 { get; set; }
        public SageCampo TipoRegula { get; set; }
        public SageCampo NCritCaja { get; set; }
        public SageCampo LCritCaja { get; set; }
        public SageCampo DMaxLiqui { get; set; }
        public SageCampo NTotalFac { get; set; }
        public SageCampo IdFactura { get; set; }
        public SageCampo NCobrPago { get; set; }
        public SageCampo NTipoIG { get; set; }
        public SageCampo DevoIvaId { get; set; }
        public SageCampo LDevoluIva { get; set; }
        public SageCampo MedioCrit { get; set; }
        public SageCampo CuentaCrit { get; set; }
        public SageCampo LConAc { get; set; }
        public SageCampo GuidSPay { get; set; }
        public SageCampo TipoEntr { get; set; }
        public SageCampo Mod140 { get; set; }
        public SageCampo FechaAnota { get; set; }
        public SageCampo NTipo140 { get; set; }
        public SageCampo Cuenta140 { get; set; }
        public SageCampo Importe140 { get; set; }
        public SageCampo LDepAduan { get; set; }
        public SageCampo LDifAduan { get; set; }
        public SageCampo NInter303 { get; set; }
        public SageCampo IdRecargo { get; set; }
        public SageCampo EstadoSii { get; set; }
        public SageCampo TipoClave { get; set; }
        public SageCampo TipoExenci { get; set; }
        public SageCampo TipoNoSuje { get; set; }
        public SageCampo TipoFact { get; set; }
        public SageCampo NAcuIniSii { get; set; }
        public SageCampo NAcuFinSii { get; set; }
        public SageCampo TipoRectif { get; set; }
        public SageCampo BImpCoste { get; set; }
        public SageCampo LEmiTercer { get; set; }
        public SageCampo NEntrPrest { get; set; }
        public SageCampo Decrecen { get; set; }
        public SageCampo FactuExRt { get; set; }
        public SageCampo TipoClave1 { get; set; }
        public SageCampo TipoClave2 { get; set; }
        public SageCampo ITai { get; set; }
        public SageCampo LExcl303 { get; set; }
        public SageCampo ConcepNew { get; set; }
        public SageCampo TerNifNew { get; set; }
        public SageCampo TerNomNew { get; set; }
        public SageCampo Sii1415 { get; set; }
        public SageCampo CAutoriza { get; set; }
        public SageCampo LEmiTerDis { get; set; }
        public SageCampo NifSuced { get; set; }
        public SageCampo RazonSuced { get; set; }
        public SageCampo LFSimplifi { get; set; }
        public SageCampo LFSinIdent { get; set; }

        /// <summary>
        /// Gives every property a fresh SageCampo built from a Tipo value and a length. The method
        /// is private and the constructor is its only caller, so each SageDiario gets its own 142
        /// objects and no outside code can reset them through it.
        /// </summary>
        private void InicializarCampos()
        {
            // The Numerico fields take lengths from 1 to 8. For example, Asien, NCasado, Trans,
            // Libre2 and NumApunte get 6, while Factura, FactuRT and NFacTick get 8.
            Asien = new SageCampo(Tipo.Numerico, 6);
            // Every Tipo.Fecha field in this method gets length 8: Fecha, FechaRT, FechaOP,
            // FechaEX, FechaSub, FechaPro, DMaxLiqui, FechaAnota and Decrecen.
            Fecha = new SageCampo(Tipo.Fecha, 8);
            // SubCta and Contra share the pair Caracter 12, the same one used later for Cliente,
            // ClienteSup and ClientePro.
            SubCta = new SageCampo(Tipo.Caracter, 12);
            Contra = new SageCampo(Tipo.Caracter, 12);
            // Of the Numerico2Decimales fields, all take length 16 except Iva, Recequiv, PorcenAna
            // and PorcenSeg, which take 5, and TipoRectif, which takes 2.
            PtaDebe = new SageCampo(Tipo.Numerico2Decimales, 16);
            Concepto = new SageCampo(Tipo.Caracter, 25);
            PtaHaber = new SageCampo(Tipo.Numerico2Decimales, 16);
            // Factura is Numerico with length 8. Factura10 further down is Caracter with length
            // 10, and FacturaEx is Caracter with length 40, so three similarly named fields use
            // three different Tipo and length pairs.
            Factura = new SageCampo(Tipo.Numerico, 8);
            Baseimpo = new SageCampo(Tipo.Numerico2Decimales, 16);
            Iva = new SageCampo(Tipo.Numerico2Decimales, 5);
            Recequiv = new SageCampo(Tipo.Numerico2Decimales, 5);
            Documento = new SageCampo(Tipo.Caracter, 10);
            // Departa takes length 3 and Departa5 takes 5. They are independent properties, so
            // writing one leaves the other untouched.
            Departa = new SageCampo(Tipo.Caracter, 3);
            Clave = new SageCampo(Tipo.Caracter, 6);
            Estado = new SageCampo(Tipo.Caracter, 1);
            NCasado = new SageCampo(Tipo.Numerico, 6);
            TCasado = new SageCampo(Tipo.Numerico, 1);
            Trans = new SageCampo(Tipo.Numerico, 6);
            // Cambio is the only field created with Tipo.Numerico6Decimales; every other decimal
            // field uses Numerico2Decimales.
            Cambio = new SageCampo(Tipo.Numerico6Decimales, 16);
            DebeME = new SageCampo(Tipo.Numerico2Decimales, 16);
            HaberME = new SageCampo(Tipo.Numerico2Decimales, 16);
            Auxiliar = new SageCampo(Tipo.Caracter, 1);
            // Serie, like Auxiliar, MonedaUso, SerieRT, Nic, TipoOpe, TipoFac, TipoIva and
            // MedioCrit, is a Caracter field of length 1.
            Serie = new SageCampo(Tipo.Caracter, 1);
            Sucursal = new SageCampo(Tipo.Caracter, 4);
            CodDivisa = new SageCampo(Tipo.Caracter, 5);
            ImpAuxME = new SageCampo(Tipo.Numerico2Decimales, 16);
            MonedaUso = new SageCampo(Tipo.Caracter, 1);
            EuroDebe = new SageCampo(Tipo.Numerico2Decimales, 16);
            EuroHaber = new SageCampo(Tipo.Numerico2Decimales, 16);
            BaseEuro = new SageCampo(Tipo.Numerico2Decimales, 16);
            // NoConv is the first Tipo.Logico field. All 22 Logico fields in this method get
            // length 1.
            NoConv = new SageCampo(Tipo.Logico, 1);
            NumeroInv = new SageCampo(Tipo.Caracter, 10);
            SerieRT = new SageCampo(Tipo.Caracter, 1);
            FactuRT = new SageCampo(Tipo.Numerico, 8);
            BaseImpRT = new SageCampo(Tipo.Numerico2Decimales, 16);
            BaseImpRF = new SageCampo(Tipo.Numerico2Decimales, 16);
            Rectifica = new SageCampo(Tipo.Logico, 1);
            FechaRT = new SageCampo(Tipo.Fecha, 8);
            Nic = new SageCampo(Tipo.Caracter, 1);
            // Libre is Logico, while Libre2 on the next line is Numerico with length 6, so the two
            // share a name stem but not a Tipo.
            Libre = new SageCampo(Tipo.Logico, 1);
            Libre2 = new SageCampo(Tipo.Numerico, 6);
            Interrump = new SageCampo(Tipo.Logico, 1);
            SegActiv = new SageCampo(Tipo.Caracter, 6);
            SegGeog = new SageCampo(Tipo.Caracter, 6);
            IRect349 = new SageCampo(Tipo.Logico, 1);
            FechaOP = new SageCampo(Tipo.Fecha, 8);
            FechaEX = new SageCampo(Tipo.Fecha, 8);
            Departa5 = new SageCampo(Tipo.Caracter, 5);
            Factura10 = new SageCampo(Tipo.Caracter, 10);
            PorcenAna = new SageCampo(Tipo.Numerico2Decimales, 5);
            PorcenSeg = new SageCampo(Tipo.Numerico2Decimales, 5);
            NumApunte = new SageCampo(Tipo.Numerico, 6);
            EuroTotal = new SageCampo(Tipo.Numerico2Decimales, 16);
            // RazonSoc takes 100, and Apellido1 and Apellido2 take 50 each. Only TerNomNew and
            // RazonSuced, at 120, are longer Caracter fields.
            RazonSoc = new SageCampo(Tipo.Caracter, 100);
            Apellido1 = new SageCampo(Tipo.Caracter, 50);
            Apellido2 = new SageCampo(Tipo.Caracter, 50);
            TipoOpe = new SageCampo(Tipo.Caracter, 1);
            NFacTick = new SageCampo(Tipo.Numerico, 8);
            NumAcuIni = new SageCampo(Tipo.Caracter, 40);
            NumAcuFin = new SageCampo(Tipo.Caracter, 40);
            TerIdNif = new SageCampo(Tipo.Caracter, 15);
            // TerNif, TerNif14 and TerNifNew are separate Caracter fields with lengths 15, 9 and
            // 30; NifSuced also uses 9.
            TerNif = new SageCampo(Tipo.Caracter, 15);
            TerNom = new SageCampo(Tipo.Caracter, 40);
            TerNif14 = new SageCampo(Tipo.Caracter, 9);
            TBienTran = new SageCampo(Tipo.Logico, 1);
            TBienCod = new SageCampo(Tipo.Caracter, 10);
            TransInm = new SageCampo(Tipo.Logico, 1);
            Metal = new SageCampo(Tipo.Logico, 1);
            MetalImp = new SageCampo(Tipo.Numerico2Decimales, 16);
            Cliente = new SageCampo(Tipo.Caracter, 12);
            OpBienes = new SageCampo(Tipo.Numerico, 1);
            FacturaEx = new SageCampo(Tipo.Caracter, 40);
            TipoFac = new SageCampo(Tipo.Caracter, 1);
            TipoIva = new SageCampo(Tipo.Caracter, 1);
            // Guid is built like GuidSPay, as a Caracter field of length 40, not as a System.Guid
            // value.
            Guid = new SageCampo(Tipo.Caracter, 40);
            L340 = new SageCampo(Tipo.Logico, 1);
            MetalEje = new SageCampo(Tipo.Numerico, 4);
            Document15 = new SageCampo(Tipo.Caracter, 15);
            // ClienteSup, FechaSub, ImporteSup and DocSup form one group, and ClientePro,
            // FechaPro, ImportePro and DocPro form another with the same pairs in the same order:
            // Caracter 12, Fecha 8, Numerico2Decimales 16, Caracter 40.
            ClienteSup = new SageCampo(Tipo.Caracter, 12);
            FechaSub = new SageCampo(Tipo.Fecha, 8);
            ImporteSup = new SageCampo(Tipo.Numerico2Decimales, 16);
            DocSup = new SageCampo(Tipo.Caracter, 40);
            ClientePro = new SageCampo(Tipo.Caracter, 12);
            FechaPro = new SageCampo(Tipo.Fecha, 8);
            ImportePro = new SageCampo(Tipo.Numerico2Decimales, 16);
            DocPro = new SageCampo(Tipo.Caracter, 40);
            NClaveIrpf = new SageCampo(Tipo.Numerico, 2);
            LArrend347 = new SageCampo(Tipo.Logico, 1);
            NSitInmueb = new SageCampo(Tipo.Numerico, 1);
            CRefCatast = new SageCampo(Tipo.Caracter, 25);
            Concil347 = new SageCampo(Tipo.Numerico, 1);
            TipoRegula = new SageCampo(Tipo.Numerico, 2);
            NCritCaja = new SageCampo(Tipo.Numerico, 2);
            LCritCaja = new SageCampo(Tipo.Logico, 1);
            DMaxLiqui = new SageCampo(Tipo.Fecha, 8);
            NTotalFac = new SageCampo(Tipo.Numerico2Decimales, 16);
            IdFactura = new SageCampo(Tipo.Caracter, 32);
            NCobrPago = new SageCampo(Tipo.Numerico2Decimales, 16);
            NTipoIG = new SageCampo(Tipo.Numerico, 2);
            DevoIvaId = new SageCampo(Tipo.Caracter, 50);
            LDevoluIva = new SageCampo(Tipo.Logico, 1);
            MedioCrit = new SageCampo(Tipo.Caracter, 1);
            CuentaCrit = new SageCampo(Tipo.Caracter, 34);
            LConAc = new SageCampo(Tipo.Logico, 1);
            GuidSPay = new SageCampo(Tipo.Caracter, 40);
            TipoEntr = new SageCampo(Tipo.Numerico, 2);
            Mod140 = new SageCampo(Tipo.Numerico, 2);
            FechaAnota = new SageCampo(Tipo.Fecha, 8);
            NTipo140 = new SageCampo(Tipo.Numerico, 2);
            Cuenta140 = new SageCampo(Tipo.Caracter, 11);
            Importe140 = new SageCampo(Tipo.Numerico2Decimales, 16);
            LDepAduan = new SageCampo(Tipo.Logico, 1);
            LDifAduan = new SageCampo(Tipo.Logico, 1);
            NInter303 = new SageCampo(Tipo.Numerico, 2);
            IdRecargo = new SageCampo(Tipo.Caracter, 40);
            EstadoSii = new SageCampo(Tipo.Numerico, 1);
            TipoClave = new SageCampo(Tipo.Numerico, 2);
            TipoExenci = new SageCampo(Tipo.Numerico, 2);
            TipoNoSuje = new SageCampo(Tipo.Numerico, 2);
            TipoFact = new SageCampo(Tipo.Numerico, 2);
            // NAcuIniSii and NAcuFinSii repeat the Caracter 40 pair of NumAcuIni and NumAcuFin,
            // but as separate properties that are set independently.
            NAcuIniSii = new SageCampo(Tipo.Caracter, 40);
            NAcuFinSii = new SageCampo(Tipo.Caracter, 40);
            TipoRectif = new SageCampo(Tipo.Numerico2Decimales, 2);
            BImpCoste = new SageCampo(Tipo.Numerico2Decimales, 16);
            LEmiTercer = new SageCampo(Tipo.Logico, 1);
            NEntrPrest = new SageCampo(Tipo.Numerico, 1);
            Decrecen = new SageCampo(Tipo.Fecha, 8);
            FactuExRt = new SageCampo(Tipo.Caracter, 40);
            TipoClave1 = new SageCampo(Tipo.Numerico, 2);
            TipoClave2 = new SageCampo(Tipo.Numerico, 2);
            ITai = new SageCampo(Tipo.Logico, 1);
            LExcl303 = new SageCampo(Tipo.Logico, 1);
            // ConcepNew, TerNifNew and TerNomNew widen Concepto, TerNif and TerNom from 25 to 50,
            // 15 to 30 and 40 to 120. The shorter properties are still created alongside them.
            ConcepNew = new SageCampo(Tipo.Caracter, 50);
            TerNifNew = new SageCampo(Tipo.Caracter, 30);
            TerNomNew = new SageCampo(Tipo.Caracter, 120);
            Sii1415 = new SageCampo(Tipo.Logico, 1);
            CAutoriza = new SageCampo(Tipo.Caracter, 15);
            LEmiTerDis = new SageCampo(Tipo.Logico, 1);
            NifSuced = new SageCampo(Tipo.Caracter, 9);
            RazonSuced = new SageCampo(Tipo.Caracter, 120);
            LFSimplifi = new SageCampo(Tipo.Logico, 1);
            LFSinIdent = new SageCampo(Tipo.Logico, 1);
        }
        /// <summary>
        /// Calls InicializarCampos before returning, so a caller can use any property, such as
        /// Asien, straight after new SageDiario() without checking it for null.
        /// </summary>
        public SageDiario()
        {
            InicializarCampos();
        }
    }
}
