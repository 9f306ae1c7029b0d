/*
 * Builds a small sales list by hand and checks that Xml.XmlGenerator groups it into one day node
 * per calendar day, in date order, with per-sector and per-seller totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TicketShop.DailyTransactions;
using Xunit;

namespace TicketShop.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// Builds one sale record, so each test row fits on one line.
        /// </summary>
        private static SingleDaySales Sale(DateTime date, string seller, string sector, int ticketsSold)
        {
            return new SingleDaySales { Date = date, Seller = seller, Sector = sector, TicketsSold = ticketsSold };
        }

        [Fact]
        public void GenerateXmlGroupsSalesByCalendarDayInDateOrder()
        {
            // The list is out of date order, and two sales share the 13th at different hours, so
            // grouping must ignore the time of day.
            List<SingleDaySales> list = new List<SingleDaySales>
            {
                Sale(new DateTime(2026, 12, 14, 10, 0, 0), "Anna", "South", 1),
                Sale(new DateTime(2026, 12, 13, 9, 0, 0), "Anna", "North", 2),
                Sale(new DateTime(2026, 12, 13, 17, 0, 0), "Ben", "North", 3),
            };

            XElement[] days = Xml.XmlGenerator.GenerateXml(list).Root.Elements("day").ToArray();

            Assert.Equal(2, days.Length);
            // Dates are compared through ToShortDateString so the expected text follows the same
            // culture as the generator.
            Assert.Equal(new DateTime(2026, 12, 13).ToShortDateString(), (string)days[0].Attribute("date"));
            Assert.Equal(new DateTime(2026, 12, 14).ToShortDateString(), (string)days[1].Attribute("date"));
            // On the 13th only North sold, 2 plus 3 gives 5; South sold only on the 14th.
            Assert.Equal(new[] { "North:5" }, days[0].Elements("sector").Select(node => node.Attribute("code").Value + ":" + node.Element("sold").Value));
            // Seller totals for the 13th are kept apart: Anna 2 and Ben 3.
            Assert.Equal(new[] { "Anna:2", "Ben:3" }, days[0].Elements("seller").Select(node => node.Attribute("name").Value + ":" + node.Element("sold").Value));
        }
    }
}
