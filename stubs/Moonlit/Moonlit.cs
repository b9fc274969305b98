// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
using System;

namespace Moonlit
{
    /// <summary>
    /// 业务校验失败时抛出的异常
    /// </summary>
    public class MoonlitValidationException : Exception
    {
        public MoonlitValidationException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// 类型在序列化时使用的别名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TypeAliasAttribute : Attribute
    {
        public TypeAliasAttribute(string alias)
        {
        }
    }
}
