/*
 * Contract for a settable creation timestamp; AggregateRoot implements it, defaulting to
 * DateTime.Now.
 */
using System;

namespace Sysato.Sample.Domain
{
    public interface ICreatedAt
    {
        DateTime CreatedAt { get; set; }
    }
}
