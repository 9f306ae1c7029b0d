/*
 * Checks that the sales report has one SalesData entry per sale, sorted by date, with a total of
 * 25 per ticket, and no entries for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TicketShop.DailyTransactions;
using Xunit;

namespace TicketShop.Tests
{
    public class XmlBuilderTests
    {
        [Fact]
        public void SalesReportHasOneEntryPerSaleInDateOrder()
        {
            List<SingleDaySales> list = new DailyStatsFactory().GenerateList(2, 2, 5);
            // Reversing the input means date order in the output must come from sorting rather
            // than from input order.
            list.Reverse();

            List<XElement> entries = XmlBuilder.XmlGenerator.GenerateXml(list).Root.Elements("SalesData").ToList();

            // 2 days times 2 instances gives 4 entries.
            Assert.Equal(4, entries.Count);
            List<DateTime> dates = entries.Select(entry => DateTime.Parse((string)entry.Attribute("Date"))).ToList();
            Assert.Equal(dates.OrderBy(date => date), dates);
            // For example, 3 sales must give a TotalAmount of 75.
            Assert.All(entries, entry => Assert.Equal((int)entry.Attribute("NumberOfSales") * 25m, (decimal)entry.Attribute("TotalAmount")));
            Assert.Empty(XmlBuilder.XmlGenerator.GenerateXml(new List<SingleDaySales>()).Root.Elements());
        }
    }
}
