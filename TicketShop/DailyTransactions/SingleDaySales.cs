/*
 * Holds one sale record with its date, seller, sector, tickets sold and money total. Its text form
 * shows every field except the total.
 */
using System;

namespace TicketShop.DailyTransactions
{
    public class SingleDaySales
    {
        public DateTime Date { get; set; }
        public string Seller { get; set; }
        public string Sector { get; set; }
        public int TicketsSold { get; set; }
        public Total Total { get; set; }

        public override string ToString()
        {
            return String.Format(
                "Date: {0}, Seller: {1}, Sector: {2}, TicketsSold: {3}",
                Date, Seller, Sector, TicketsSold);
        }
    }
}
