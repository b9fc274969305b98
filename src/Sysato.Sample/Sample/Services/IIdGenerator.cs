/*
 * Returns the next long id for a given key string.
 */
namespace Sysato.Sample
{
    public interface IIdGenerator
    {
        long GetNext(string key);
    }
}
