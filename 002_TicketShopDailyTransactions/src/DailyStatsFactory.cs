using System;
using System.Collections.Generic;

namespace TicketShop.DailyTransactions
{
    public class DailyStatsFactory
    {
        public List<SingleDaySales> GenerateList(int numDays, int numInstances, int maxSold)
        {
            List<SingleDaySales> salesList = new List<SingleDaySales>();
            Random rnd = new Random();

            // Produces numDays times numInstances records; zero or negative counts give an empty
            // list.
            for (int i = 0; i < numDays; i++)
            {
                for (int j = 0; j < numInstances; j++)
                {
                    SingleDaySales sale = new SingleDaySales();
                    // DateTime.Now is read for every record, so times within a day differ
                    // slightly.
                    sale.Date = DateTime.Now.AddDays(i);
                    sale.Seller = "Seller_" + j;
                    sale.Sector = "Sector_" + j;
                    // The upper bound is exclusive, so maxSold 5 yields 1 to 4; maxSold 1 always
                    // gives 1, and below 1 throws.
                    sale.TicketsSold = rnd.Next(1, maxSold);

                    salesList.Add(sale);
                }
            }

            return salesList;
        }
    }
}
