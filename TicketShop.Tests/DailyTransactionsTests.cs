/*
 * Checks that GenerateList builds one sale per day and instance, keeps tickets sold within 1 to 4
 * when maxSold is 5, names sellers Seller_0 upward, and returns nothing for zero days.
 */
using System.Collections.Generic;
using System.Linq;
using TicketShop.DailyTransactions;
using Xunit;

namespace TicketShop.Tests
{
    public class DailyTransactionsTests
    {
        [Fact]
        public void GenerateListMakesDaysTimesInstancesSales()
        {
            List<SingleDaySales> list = new DailyStatsFactory().GenerateList(2, 3, 5);

            // 2 days times 3 instances gives 6 sales.
            Assert.Equal(6, list.Count);
            Assert.All(list, sale => Assert.InRange(sale.TicketsSold, 1, 4));
            Assert.Equal(new[] { "Seller_0", "Seller_1", "Seller_2" }, list.Select(sale => sale.Seller).Distinct());
            Assert.Empty(new DailyStatsFactory().GenerateList(0, 3, 5));
        }
    }
}
