/*
 * Builds an XML sales report from a list of daily sales records, with one SalesData element per
 * record, sorted by calendar day.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TicketShop.DailyTransactions;

namespace TicketShop.XmlBuilder
{
    public class XmlGenerator
    {


        public static XDocument GenerateXml(List<SingleDaySales> list )
        {
            // Sorting uses only the date part, so same-day records keep their list order, and
            // ToShortDateString formats dates with the current culture.
            return new XDocument(
            new XDeclaration("1.0", "utf-8", null),
            new XElement("SalesReport",
                from sd in list
                orderby sd.Date.Date
                select new XElement("SalesData",
                    new XAttribute("Date", sd.Date.Date.ToShortDateString()),
                    new XAttribute("NumberOfSales", sd.TicketsSold),
                    new XAttribute("TotalAmount", sd.Total.SalesTotal))));


        }


    }
}
