/*
 * Entity kept in the Orders set, holding only an integer Id.
 */
namespace RkPrivolixSender.Db.Models;

public class OrderDao
{
    public int Id { get; set; }
}
