/*
 * Contract for objects tied to a shop through a long ShopId.
 */
namespace Sysato.Sample.Domain
{
    public interface IShopObject
    {
        long ShopId { get; set; }
    }
}
