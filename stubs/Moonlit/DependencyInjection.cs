// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
namespace Moonlit.DependencyInjection
{
    /// <summary>
    /// 标记：按作用域注册的服务
    /// </summary>
    public interface IScopedDependency
    {
    }

    /// <summary>
    /// 标记：每次解析都新建的服务
    /// </summary>
    public interface ITransientDependency
    {
    }
}
