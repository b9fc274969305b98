/*
 * Contract for types that expose a read-write string Code.
 */
namespace Sysato.Sample.Domain
{
    public interface ICode
    {
        string Code { get; set; }
    }
}
