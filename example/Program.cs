/*
 * Adds one empty order to a database created on demand, prints the order count and database name,
 * then prints a sales summary as XML.
 */
using RkPrivolixSender.Db;
using RkPrivolixSender.Db.Models;
using RkPrivolixSender.Privolix.Models;
using System;
using System.Linq;
using System.Xml.Serialization;

using (var db = new SqliteContext())
{
    db.Database.EnsureCreated();
    db.Orders.Add(new OrderDao());
    db.SaveChanges();
    Console.WriteLine($"Orders: {db.Orders.Count()}");
    Console.WriteLine($"Database: {SqliteContext.FullDbName}");
}

// Needs at least three command-line arguments: date, total and currency.
var summary = new SalesSummary { Date = args[0], SalesTotal = args[1], Currency = args[2], Version = "1.0", EventType = "Sales" };
new XmlSerializer(typeof(SalesSummary)).Serialize(Console.Out, summary);
Console.WriteLine();
