// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
using System;
using System.Reflection;

namespace Moonlit.Messaging
{
    /// <summary>
    /// 消息发布时使用的主题
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MessageTopicAttribute : Attribute
    {
        public MessageTopicAttribute(string topic)
        {
            Topic = topic;
        }

        public string Topic { get; }
    }

    public static class MessageTopicUtility
    {
        public static string GetTopicName(Type messageType)
        {
            return messageType.GetCustomAttribute<MessageTopicAttribute>().Topic;
        }
    }

    public class MessageOptions
    {
        public static MessageOptions GetDefaultMessageOptions(Type messageType)
        {
            return new MessageOptions();
        }
    }
}
