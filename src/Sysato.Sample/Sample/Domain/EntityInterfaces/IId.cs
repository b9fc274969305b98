/*
 * Contract for a settable long Id; AggregateRoot has such an Id but does not declare IId.
 */
namespace Sysato.Sample.Domain
{
    public interface IId
    {
        long Id { get; set; }
    }
}
