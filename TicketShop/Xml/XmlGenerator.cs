/*
 * Builds an XML report of daily sales. The root "stats" element gets one "day" element per
 * calendar date, each listing ticket totals per sector and then per seller. An empty list yields
 * an empty root.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using TicketShop.DailyTransactions;

namespace TicketShop.Xml
{
    public class XmlGenerator
    {
        public static XDocument GenerateXml(List<SingleDaySales> list)
        {
            XDocument document = new XDocument(
                new XElement("stats")
            );

            // Grouping is by the calendar day of Date, so each day forms one group; OrderBy then
            // puts them oldest first.
            var dateGroups = list.GroupBy(singleStat => singleStat.Date.Date)
                .OrderBy(dateGroup => dateGroup.Key);

            foreach (var dateGroup in dateGroups)
            {
                var node = new XElement("day");
                // ToShortDateString formats with the current culture, so the date text differs
                // between machines with different culture settings.
                node.SetAttributeValue("date", dateGroup.Key.Date.ToShortDateString());
                // Records for the same sector on one day are summed. For example, sector A rows
                // with 3 and 5 tickets give one sector element with sold 8.
                var nodeSector = dateGroup.GroupBy(item => item.Sector).Select(sectorGrp => new XElement(
                    "sector",
                        new XAttribute("code", sectorGrp.Key),
                        new XElement("sold", sectorGrp.Sum(x => x.TicketsSold))
                    ));
                var nodeSeller = dateGroup.GroupBy(item => item.Seller).Select(sellerGrp => new XElement(
                    "seller",
                    new XAttribute("name", sellerGrp.Key),
                    new XElement("sold", sellerGrp.Sum(x => x.TicketsSold))
                    ));
                // Sector elements are added before seller elements, so every day lists its sectors
                // first.
                nodeSector.ToList().ForEach(subNode => node.Add(subNode));
                nodeSeller.ToList().ForEach(subNode => node.Add(subNode));
                document.Root.Add(node);
            }

            return document;
        }

    }
}
