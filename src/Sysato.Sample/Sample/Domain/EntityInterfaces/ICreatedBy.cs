/*
 * Contract for a settable creator id stored as a long.
 */
namespace Sysato.Sample.Domain
{
    public interface ICreatedBy
    {
        long CreatedBy { get; set; }
    }
}
