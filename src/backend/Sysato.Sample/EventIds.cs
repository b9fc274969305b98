/*
 * Declares logging event id 42100 for pay order notifications.
 */
using Microsoft.Extensions.Logging;

namespace Sysato.Sample
{
    public class TenpayEventIds
    {
        public static EventId NotifyOrder = new(42100, "Notify pay order");
    }
}
