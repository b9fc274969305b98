using System;
using System.ComponentModel.DataAnnotations;

namespace Sysato.Sample.Domain
{
    /// <summary>
    /// Has IsEnabled and RowVersion but does not declare IIsEnabled or IIntRowVersion, so it does
    /// not satisfy those interfaces.
    /// </summary>
    public class CoreVipUser : AggregateRoot
    {
        /// <summary>
        /// 通过微信小程序登录时生成的OPENID
        /// </summary>
        public string WeixinOpenId { get; set; }

        /// <summary>
        /// 微信UnionID
        /// </summary>
        public string WeixinUnionId { get; set; }


        /// <summary>
        /// A plain property here; unlike CoreShop, no row-version interface is declared.
        /// </summary>
        public int RowVersion { get; set; }
        public string NickName { get; set; }
        public string Mobile { get; set; }
        public string Tip { get; set; }
        /// <summary>
        /// There are no Enable or Disable methods, so setting this flag directly records no
        /// operation log.
        /// </summary>
        public bool IsEnabled { get; set; }
        public string Avatar { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int? Age { get; set; }
        /// <summary>
        /// 参与接龙数量
        /// </summary>
        public int ProductLikeCount { get; set; }

        /// <summary>
        /// 微信消息通知
        /// </summary>
        public long WeixinMessageSwitch { get; set; }

        /// <summary>
        /// 会员的推荐码二维码
        /// </summary>
        public string ReferrerCodeUrl { get; set; }

        /// <summary>
        /// 财付通收款账户OpenId
        /// </summary>
        public string TenpayPayeeOpenId { get; set; }

        /// <summary>
        /// 财付通收款账户的微信昵称
        /// </summary>
        public string TenpayPayeeUserName { get; set; }

    }
}
