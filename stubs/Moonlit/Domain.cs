// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Moonlit.Domain
{
    public class DomainEvent
    {
    }

    /// <summary>
    /// 领域实体：保存在它上面引发的领域事件，由分发者读取
    /// </summary>
    public class DomainEntity
    {
        private readonly List<DomainEvent> _domainEvents = new();

        public IReadOnlyList<DomainEvent> DomainEvents => _domainEvents;

        protected void AddDomainEvent(DomainEvent domainEvent)
        {
            _domainEvents.Add(domainEvent);
        }
    }

    public interface IDomainEventHandler<in TEvent> where TEvent : DomainEvent
    {
        Task Handle(TEvent notification, CancellationToken cancellationToken);
    }

    /// <summary>
    /// 带编号和名称的枚举类
    /// </summary>
    public class Enumeration
    {
        public Enumeration(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }

        public string Name { get; }
    }

    public interface IIntRowVersion
    {
    }
}
