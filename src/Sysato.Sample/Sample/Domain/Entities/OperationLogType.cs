/*
 * Fixed set of operation log kinds as Enumeration instances. AddOperationLog stores only the Id in
 * CoreOperationLog.LogType, so the numbers are what logs carry; changing or reusing one would make
 * logs already carrying it ambiguous, while the Chinese names are display text.
 */
using Moonlit.Domain;

namespace Sysato.Sample.Domain
{

    public class OperationLogType : Enumeration
    {

        /// <summary>
        /// Id and name go straight to the Enumeration base; nothing here checks that an Id is
        /// unused.
        /// </summary>
        public OperationLogType(int id, string name) : base(id, name)
        {
        }


        ///////////////////////////
        ///按最大数来分配编号，方便查看
        ///////////////////////////

        public static OperationLogType AdminUserCreate = new OperationLogType(1, "用户创建");
        public static OperationLogType AdminUserEdit = new OperationLogType(2, "用户更新");
        public static OperationLogType AdminUserEnabled = new OperationLogType(3, "用户启用");
        public static OperationLogType AdminUserDisabled = new OperationLogType(4, "用户禁用");
        /// <summary>
        /// Ids 5 to 7 are unused; 8 and 9 are admin-user actions outside the four-step pattern.
        /// </summary>
        public static OperationLogType AdminUserChangePassword = new OperationLogType(8, "用户修改密码");
        public static OperationLogType AdminUserLogin = new OperationLogType(9, "用户登录");

        /// <summary>
        /// From here each object kind owns a block of ten: the tens part picks the kind and the
        /// last digit the action, 1 create, 2 edit, 3 enable, 4 disable.
        /// </summary>
        public static OperationLogType AgentCreate = new OperationLogType(21, "代理创建");
        public static OperationLogType AgentEdit = new OperationLogType(22, "代理更新");
        public static OperationLogType AgentEnabled = new OperationLogType(23, "代理启用");
        public static OperationLogType AgentDisabled = new OperationLogType(24, "代理禁用");

        public static OperationLogType VipUserCreate = new OperationLogType(31, "会员创建");
        public static OperationLogType VipUserEdit = new OperationLogType(32, "会员更新");
        public static OperationLogType VipUserEnabled = new OperationLogType(33, "会员启用");
        public static OperationLogType VipUserDisabled = new OperationLogType(34, "会员禁用");

        public static OperationLogType ShopCreate = new OperationLogType(41, "店铺创建");
        public static OperationLogType ShopEdit = new OperationLogType(42, "店铺更新");
        /// <summary>
        /// Used by CoreShop.Enable: 43 is block 40 (shop) plus action 3 (enable), and that 43 is
        /// what the log's LogType holds.
        /// </summary>
        public static OperationLogType ShopEnabled = new OperationLogType(43, "店铺启用");
        /// <summary>
        /// ShopDisabled, 44, is the counterpart used by CoreShop.Disable.
        /// </summary>
        public static OperationLogType ShopDisabled = new OperationLogType(44, "店铺禁用");

        public static OperationLogType RoleCreate = new OperationLogType(51, "角色创建");
        public static OperationLogType RoleEdit = new OperationLogType(52, "角色更新");
        public static OperationLogType RoleEnabled = new OperationLogType(53, "角色启用");
        public static OperationLogType RoleDisabled = new OperationLogType(54, "角色禁用");


        public static OperationLogType ProvinceCreate = new OperationLogType(61, "省创建");
        public static OperationLogType ProvinceEdit = new OperationLogType(62, "省更新");
        public static OperationLogType ProvinceEnabled = new OperationLogType(63, "省启用");
        public static OperationLogType ProvinceDisabled = new OperationLogType(64, "省禁用");

        public static OperationLogType WeixinMpCreate = new OperationLogType(71, "微信账号创建");
        public static OperationLogType WeixinMpEdit = new OperationLogType(72, "微信账号更新");
        public static OperationLogType WeixinMpEnabled = new OperationLogType(73, "微信账号启用");
        public static OperationLogType WeixinMpDisabled = new OperationLogType(74, "微信账号禁用");

        /// <summary>
        /// Blocks 81 to 119 are unused; Banner, City and County resume the pattern at 121.
        /// </summary>
        public static OperationLogType BannerCreate = new OperationLogType(121, "广告创建");
        public static OperationLogType BannerEdit = new OperationLogType(122, "广告更新");
        public static OperationLogType BannerEnabled = new OperationLogType(123, "广告启用");
        public static OperationLogType BannerDisabled = new OperationLogType(124, "广告禁用");

        public static OperationLogType CityCreate = new OperationLogType(131, "城市创建");
        public static OperationLogType CityEdit = new OperationLogType(132, "城市更新");
        public static OperationLogType CityEnabled = new OperationLogType(133, "城市启用");
        public static OperationLogType CityDisabled = new OperationLogType(134, "城市禁用");

        public static OperationLogType CountyCreate = new OperationLogType(141, "区创建");
        public static OperationLogType CountyEdit = new OperationLogType(142, "区更新");
        public static OperationLogType CountyEnabled = new OperationLogType(143, "区启用");
        public static OperationLogType CountyDisabled = new OperationLogType(144, "区禁用");

    }
}
