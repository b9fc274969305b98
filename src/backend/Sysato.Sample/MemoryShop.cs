/*
 * Holds a shop's domain name, set at construction and writable afterwards.
 */
namespace Sysato.Sample
{
    public class MemoryShop
    {
        public MemoryShop(string domainName)
        {
            DomainName = domainName;
        }

        public string DomainName { get; set; }
    }
}
