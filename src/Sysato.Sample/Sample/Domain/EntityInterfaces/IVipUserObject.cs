/*
 * Contract for objects tied to a VIP user through a long VipUserId.
 */
namespace Sysato.Sample.Domain
{

    public interface IVipUserObject
    {
        long VipUserId { get; set; }
    }
}
