/*
 * Empty base class whose only constructor takes no arguments and does nothing.
 */
namespace  Sysato.Sample.Domain
{
    public class EntityBase
    {
        public EntityBase()
        {
        }
    }
}
