/*
 * Domain entity with a long Id and a CreatedAt defaulting to local construction time.
 */
using Moonlit.Domain;
using System;

namespace Sysato.Sample.Domain
{
    public class ReportEntity : DomainEntity
    {
        public long Id { get; set; }
        public DateTime CreatedAt { get; set; } = DateTime.Now;
    }
}
