/*
 * Event carrying one CoreOperationLog, built by AggregateRoot.AddOperationLog; the reference is
 * fixed once the event is constructed.
 */
using Sysato.Sample.Domain;
using Moonlit.Domain;

namespace Sysato.Sample.DomainEvents
{
    public class OperationLogDomainEvent : DomainEvent
    {
        public CoreOperationLog Log { get; }

        public OperationLogDomainEvent(CoreOperationLog operationLog)
        {
            Log = operationLog;
        }
    }
}
