namespace TicketShop.DailyTransactions
{
    public class Total
    {
        // The amount of the sale.
        public decimal SalesTotal { get; set; }
    }
}
