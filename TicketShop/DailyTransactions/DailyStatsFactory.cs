/*
 * Builds sample daily ticket sales. Each day gets a fixed number of records, each with a seller
 * and sector drawn at random from given arrays or numbered names, a random ticket count and a
 * total at a fixed price. The second overload sets the daily count from the array sizes.
 */
using System;
using System.Collections.Generic;

namespace TicketShop.DailyTransactions
{
    public class DailyStatsFactory
    {
        /// <summary>
        /// A sale of 4 tickets totals 100.
        /// </summary>
        private const decimal TicketPrice = 25m;

        private string[] sellers;
        private string[] sectors;

        public DailyStatsFactory()
        {
        }

        public DailyStatsFactory(string[] sellers, string[] sectors)
        {
            this.sellers = sellers;
            this.sectors = sectors;
        }

        public List<SingleDaySales> GenerateList(int numDays, int numInstances, int maxSold)
        {
            List<SingleDaySales> salesList = new List<SingleDaySales>();
            Random rnd = new Random();

            // Gives numDays * numInstances records, so 3 days by 2 gives 6, with day i dated i
            // days from now.
            for (int i = 0; i < numDays; i++)
            {
                for (int j = 0; j < numInstances; j++)
                {
                    SingleDaySales sale = new SingleDaySales();
                    sale.Date = DateTime.Now.AddDays(i);
                    sale.Seller = sellers != null ? sellers[rnd.Next(sellers.Length)] : "Seller_" + j;
                    sale.Sector = sectors != null ? sectors[rnd.Next(sectors.Length)] : "Sector_" + j;
                    // The upper bound is exclusive, so counts run from 1 to maxSold - 1.
                    sale.TicketsSold = rnd.Next(1, maxSold);
                    sale.Total = new Total { SalesTotal = sale.TicketsSold * TicketPrice };

                    salesList.Add(sale);
                }
            }

            return salesList;
        }

        // Sectors come first, as StadiumFactory passes them; one sale a day for each seller and
        // sector pair.
        public List<SingleDaySales> GenerateList(string[] sectors, string[] sellers, int numDays, int maxSold)
        {
            return new DailyStatsFactory(sellers, sectors).GenerateList(numDays, sellers.Length * sectors.Length, maxSold);
        }
    }
}
