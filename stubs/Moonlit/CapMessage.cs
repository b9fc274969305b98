// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
// The message broker is not rebuilt: MemoryCapMessageTopicPublisher keeps what is published for the caller to read.
using System.Collections.Generic;
using System.Threading.Tasks;
using Moonlit.Messaging;

namespace Moonlit.CapMessage
{
    public interface ICapMessageTopicPublisher
    {
        Task PublishMessageAsync(string topic, object message, MessageOptions options);
    }

    /// <summary>
    /// 内存中的消息总线：按发布顺序保存每条消息及其主题和选项
    /// </summary>
    public class MemoryCapMessageTopicPublisher : ICapMessageTopicPublisher
    {
        public List<(string Topic, object Message, MessageOptions Options)> Published { get; } = new();

        public Task PublishMessageAsync(string topic, object message, MessageOptions options)
        {
            Published.Add((topic, message, options));
            return Task.CompletedTask;
        }
    }
}
