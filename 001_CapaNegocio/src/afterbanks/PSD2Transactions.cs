/*
 * Fetches account products and their movements from the PSD2 transactions endpoint and stores new
 * movements locally. Transactions posts this instance's token, start date and products, then reads
 * the answer into Producto objects with nested Holder and Transaction lists. Sincronizar takes
 * such a Transaction list for one linked product and drops those whose id is already stored for
 * the company and product. It then inserts the rest one at a time, raising ReportarProgreso after
 * each insert and ProgresoFinalizado at the end.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using System.Globalization;
using System.Security.Cryptography;

namespace Capa_Negocio.afterbanks
{
    public class PSD2Transactions : BaseModel
    {
        /// <summary>
        /// Receives the count of new transactions and the zero-based index of the one just
        /// inserted.
        /// </summary>
        public delegate void ProgressHandler(int total, int indiceActual);
        public event ProgressHandler ReportarProgreso;
        public event EventHandler ProgresoFinalizado;


        [JsonProperty("token"), ParameterLocation(ParameterLocation.Parameter)]
        public string Token { get; set; }
        [JsonProperty("startDate"), ParameterLocation(ParameterLocation.Parameter)]
        public string StartDate { get; set; }
        [JsonProperty("products"), ParameterLocation(ParameterLocation.Parameter)]
        public string Products { get; set; }
        [JsonProperty("Accept-version"), ParameterLocation(ParameterLocation.Header)]
        public string AcceptVersion { get; set; } = "v.1";


        public ApiResponse<List<Producto>> Transactions()
        {
            RestRequest request = GetRequest("transactions/", Method.Post, this);
            var response = _restClient.Execute(request);
            ApiResponse<List<Producto>> apiResponse = new ApiResponse<List<Producto>>
            {
                IsSuccessful = response.IsSuccessful
            };
            if (apiResponse.IsSuccessful)
            {
                apiResponse.Data = JsonConvert.DeserializeObject<List<Producto>>(response.Content);
            }
            else
            {
                apiResponse.Error = JsonConvert.DeserializeObject<PSD2Error>(response.Content);
            }
            return apiResponse;
        }
        public void Sincronizar(List<Transaction> transacciones, int codEmpresa, string serviceBanco, EmpresaConexionBancariaProducto producto)
        {
            Dictionary<ConsultaBancoMovimiento.Filtros, object> filtros = new Dictionary<ConsultaBancoMovimiento.Filtros, object>{ 
                { ConsultaBancoMovimiento.Filtros.CodEmpresa, codEmpresa }, 
                {ConsultaBancoMovimiento.Filtros.Producto, producto.PRODUCTO} 
            };
            DataTable movimientos = new ConsultaBancoMovimiento().ConsultaGrid(filtros);
            // The stored ids are loaded once, before the loop, so a row inserted during this run
            // is not part of the check.
            var idsTransaccionesMovimientos = movimientos.AsEnumerable().Select(row => row.Field<string>("ID_TRANSACCION")).ToList();
            // A transaction is new only when its TransactionId is absent from the stored ids of
            // this company and product.
            List<Transaction> transaccionesNuevas = transacciones.Where(t => !idsTransaccionesMovimientos.Contains(t.TransactionId)).ToList();

            //Informar por pantalla progreso
            int total = transaccionesNuevas.Count();
            int i = 0;

            ConsultaBancoMovimiento consultaBancoMovimiento = new ConsultaBancoMovimiento();
            foreach (var t in transaccionesNuevas)
            {
                BancoMovimiento bancoMovimiento = new BancoMovimiento();
                bancoMovimiento.BANCO = serviceBanco;
                bancoMovimiento.PRODUCTO = producto.PRODUCTO;
                bancoMovimiento.ID_TRANSACCION = t.TransactionId;
                bancoMovimiento.FECHA_UTC_SINCRONIZACION = DateTime.UtcNow;
                // Dates must be in dd-MM-yyyy form. Null becomes DateTime.MinValue, while an empty
                // or otherwise formatted string makes ParseExact throw FormatException and stops
                // the loop.
                bancoMovimiento.FECHA_MOVIMIENTO = t.Date == null ? DateTime.MinValue : DateTime.ParseExact(t.Date, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                bancoMovimiento.FECHA_VALOR = t.Date2 == null ? DateTime.MinValue : DateTime.ParseExact(t.Date2, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                // A null Amount converts to 0.
                bancoMovimiento.IMPORTE = Convert.ToDecimal(t.Amount);
                // A missing balance is stored as 0.
                bancoMovimiento.BALANCE = !t.Balance.HasValue ? 0 : Convert.ToDecimal(t.Balance);
                bancoMovimiento.DESCRIPCION = String.IsNullOrEmpty(t.Description) ? string.Empty : t.Description;
                bancoMovimiento.TITULAR = String.IsNullOrEmpty(t.CreditorName) ? string.Empty : t.CreditorName;
                bancoMovimiento.BENEFICIARIO = String.IsNullOrEmpty(t.DebtorName) ? string.Empty : t.DebtorName;
                // One query runs per inserted transaction to get the amount already reconciled for
                // this product and transaction id.
                bancoMovimiento.IMPORTE_CONCILIADO = consultaBancoMovimiento.GetImporteConciliadoDelMovimiento(bancoMovimiento.PRODUCTO, bancoMovimiento.ID_TRANSACCION);
                bancoMovimiento.COD_EMPRESA = codEmpresa;
                int rowsAffected = bancoMovimiento.Insert();
                // Progress is reported after the insert with the pre-increment index. With 3 new
                // transactions the calls are (3,0), (3,1) and (3,2).
                ReportarProgreso?.Invoke(total, i);
                i++;
            }
            // Raised with null sender and null arguments, and also when no transaction was new.
            ProgresoFinalizado?.Invoke(null, null);
        }
    }
    /// <summary>
    /// One account or card returned by the transactions endpoint, with its holders and movements.
    /// </summary>
    public class Producto
    {
        [JsonProperty("product")]
        public string Product { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("balance")]
        public float? Balance { get; set; }
        [JsonProperty("countable_balance")]
        public float? CountableBalance { get; set; }
        [JsonProperty("arranged_balance")]
        public float? ArrangedBalance { get; set; }
        [JsonProperty("balance_credit_granted")]
        public float? BalanceCreditGranted { get; set; }
        [JsonProperty("currency")]
        public string Currency { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("iban")]
        public string Iban { get; set; }
        [JsonProperty("pan")]
        public string Pan { get; set; }
        [JsonProperty("is_owner")]
        public int? IsOwner { get; set; }
        [JsonProperty("holders")]
        public List<Holder> Holders { get; set; }
        [JsonProperty("transactions")]
        public List<Transaction> Transactions { get; set; }

        /// <summary>
        /// Both lists start empty, so a product whose JSON lacks these keys still has usable lists
        /// and ToString can count its transactions.
        /// </summary>
        public Producto()
        {
            Holders = new List<Holder>();
            Transactions = new List<Transaction>();
        }
        public override string ToString()
        {
            return $"Product: {Product}, " +
                $"Type: {Type}, " +
                $"Balance: {Balance}, " +
                $"Transactions: {Transactions.Count}";
        }

    }
    public class Holder
    {
        [JsonProperty("role")]
        public string Role { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Date and Date2 stay strings here and are parsed in Sincronizar.
    /// </summary>
    public class Transaction
    {
        [JsonProperty("date")]
        public string Date { get; set; }
        [JsonProperty("date2")]
        public string Date2 { get; set; }
        [JsonProperty("amount")]
        public decimal? Amount { get; set; }
        [JsonProperty("balance")]
        public decimal? Balance { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("categoryId")]
        public int? CategoryId { get; set; }
        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }
        [JsonProperty("mcc")]
        public string Mcc { get; set; }
        [JsonProperty("creditorName")]
        public string CreditorName { get; set; }
        [JsonProperty("debtorName")]
        public string DebtorName { get; set; }

        public override string ToString()
        {
            return $"Date: {Date}, " +
                $"Amount: {Amount}, " +
                $"Description: {Description}";
        }
    }
}
