/*
 * Two xUnit tests: one saves two orders through one SqliteContext and checks that a fresh context
 * counts them and that db.dat exists in the test base directory; the other serializes a
 * SalesSummary and checks its root name, attributes and child elements.
 */
using RkPrivolixSender.Db;
using RkPrivolixSender.Db.Models;
using RkPrivolixSender.Privolix.Models;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

public class Tests
{
    [Fact]
    public void OrdersSavedThroughOneContextAreReadByANewOne()
    {
        var path = Path.Combine(AppContext.BaseDirectory, "db.dat");
        // Removing any leftover file first means the final existence check reflects this run.
        File.Delete(path);
        using (var db = new SqliteContext())
        {
            // Dropping and recreating the schema leaves exactly the two orders added here to be
            // counted.
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
            db.Orders.AddRange(new OrderDao(), new OrderDao());
            db.SaveChanges();
        }
        using (var db = new SqliteContext())
            Assert.Equal(2, db.Orders.Count());
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void SummaryIsWrittenUnderTheContractNames()
    {
        var writer = new StringWriter();
        new XmlSerializer(typeof(SalesSummary)).Serialize(writer, new SalesSummary { Date = "2026-12-14", SalesTotal = "1234.50", Currency = "EUR", Version = "2", EventType = "Daily" });
        var root = XElement.Parse(writer.ToString());
        Assert.Equal("SalesSummary", root.Name.LocalName);
        Assert.Equal("2", (string)root.Attribute("Version"));
        Assert.Equal("Daily", (string)root.Attribute("EventType"));
        // Comparing the whole sequence also fixes the element order: Date, then SalesTotal, then
        // Currency.
        Assert.Equal(new[] { "Date=2026-12-14", "SalesTotal=1234.50", "Currency=EUR" }, root.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
    }
}
