/*
 * Base for aggregates with a long Id and a CreatedAt set to local time at construction; both
 * helpers wrap their input in a domain event and pass it to the inherited AddDomainEvent.
 */
using Sysato.Sample.DomainEvents;
using Moonlit.Data;
using Moonlit.Domain;
using System;

namespace Sysato.Sample.Domain
{
    public class AggregateRoot : DomainEntity, IRicherEntity, IEntity<long>, IAuditObject, ICreatedAt
    {
        public long Id { get; set; }

        public void SendIntegratedMessage(object integratedMessage)
        {
            AddDomainEvent(new SendIntegratedEventMessageDomainEvent(integratedMessage));
        }

        /// <summary>
        /// TargetId copies Id at call time, so calling this before an Id is assigned logs target 0.
        /// </summary>
        public void AddOperationLog(OperationLogType operationLogType, string text)
        {
            AddDomainEvent(new OperationLogDomainEvent(new CoreOperationLog
            {
                CreatedAt = DateTime.Now,
                LogType = operationLogType.Id,
                Message = text,
                TargetId = this.Id,
            }));
        }

        public DateTime CreatedAt { get; set; } = DateTime.Now;
    }
}
