namespace Sysato.Sample.Domain
{
    /// <summary>
    /// CoreShop implements this; its Enable and Disable also add an operation log, not just flip
    /// the flag.
    /// </summary>
    public interface IIsEnabled
    {
        bool IsEnabled { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        void Enable();

        /// <summary>
        /// 禁用
        /// </summary>
        void Disable();
    }
}
