/*
 * Message for topic shop.createuser carrying a business number, login name and password for a new
 * shop user.
 */
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("ShopCreateUserIntegratedMessage")]
    [MessageTopic("shop.createuser")]
    public class ShopCreateUserIntegratedMessage
    {
        public string BizNumber { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
    }
}
