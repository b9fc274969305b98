/*
 * A shop that can be switched on or off; each switch sets IsEnabled and then raises an operation
 * log whose type code and text name the shop.
 */
using Moonlit.Domain;

namespace Sysato.Sample.Domain
{
    public class CoreShop : AggregateRoot, IIntRowVersion, IIsEnabled
    {
        public bool IsEnabled { get; set; }

        public string Name { get; set; }

        public void Enable()
        {
            IsEnabled = true;
            // This logs even if the shop was already enabled; a null Name leaves the text as just
            // the prefix.
            AddOperationLog(OperationLogType.ShopEnabled, text: $"启用店铺{Name}");
        }
        public void Disable()
        {
            IsEnabled = false;
            AddOperationLog(OperationLogType.ShopDisabled, text: $"禁用店铺{Name}");
        }

        /// <summary>
        /// 财付通收款账户OpenId
        /// </summary>
        public string TenpayPayeeOpenId { get; set; }

        /// <summary>
        /// 财付通收款账户的微信昵称
        /// </summary>
        public string TenpayPayeeUserName { get; set; }

        public int RowVersion { get; set; }
    }
}
