/*
 * Log record built by AggregateRoot.AddOperationLog, which sets LogType, Message and TargetId but
 * leaves LogUserId at 0.
 */
namespace Sysato.Sample.Domain
{
    public class CoreOperationLog : AggregateRoot
    {
        public int LogType { get; set; }
        public long LogUserId { get; set; }
        public string Message { get; set; }
        public long TargetId { get; set; }
    }
}
