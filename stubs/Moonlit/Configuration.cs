// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
using System;

namespace Moonlit.Configuration
{
    /// <summary>
    /// 选项类所绑定的配置节
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationSectionAttribute : Attribute
    {
        public ConfigurationSectionAttribute(string name)
        {
        }
    }
}
