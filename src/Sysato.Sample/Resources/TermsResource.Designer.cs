namespace Sysato.Sample.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TermsResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TermsResource() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sysato.Sample.Resources.TermsResource", typeof(TermsResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 地址 的本地化字符串。
        /// </summary>
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 每个新用户前两笔点单(外带并自取) 的本地化字符串。
        /// </summary>
        public static string AgentDealAwardIntro1 {
            get {
                return ResourceManager.GetString("AgentDealAwardIntro1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自取时付款 的本地化字符串。
        /// </summary>
        public static string AgentDealAwardIntro2 {
            get {
                return ResourceManager.GetString("AgentDealAwardIntro2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 每个新VIP在前两笔点单商家买单(带走自取) 的本地化字符串。
        /// </summary>
        public static string AgentDealAwardVip1 {
            get {
                return ResourceManager.GetString("AgentDealAwardVip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阅读省钱资讯后奖励给你的 的本地化字符串。
        /// </summary>
        public static string AgentReadNewsAwardReader {
            get {
                return ResourceManager.GetString("AgentReadNewsAwardReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分享给阅读者后奖励给你的 的本地化字符串。
        /// </summary>
        public static string AgentReadNewsAwardShare {
            get {
                return ResourceManager.GetString("AgentReadNewsAwardShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 邀请无店铺用户开通VIP2, 可获得佣金, 由商家实际支付时结算 的本地化字符串。
        /// </summary>
        public static string AgentVip2Fee {
            get {
                return ResourceManager.GetString("AgentVip2Fee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 银行卡开户的账户名称 的本地化字符串。
        /// </summary>
        public static string BankAccountName {
            get {
                return ResourceManager.GetString("BankAccountName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传银行卡照片 的本地化字符串。
        /// </summary>
        public static string BankCardPicture {
            get {
                return ResourceManager.GetString("BankCardPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开户许可证照片 的本地化字符串。
        /// </summary>
        public static string BankOpenAccountLicencePicture {
            get {
                return ResourceManager.GetString("BankOpenAccountLicencePicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 广告位置 的本地化字符串。
        /// </summary>
        public static string BannerPosition {
            get {
                return ResourceManager.GetString("BannerPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始时间 的本地化字符串。
        /// </summary>
        public static string BeginTime {
            get {
                return ResourceManager.GetString("BeginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 营业执照注册号 的本地化字符串。
        /// </summary>
        public static string BizNumber {
            get {
                return ResourceManager.GetString("BizNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 营业执照 的本地化字符串。
        /// </summary>
        public static string BizPicture {
            get {
                return ResourceManager.GetString("BizPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编码 的本地化字符串。
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 介绍 的本地化字符串。
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 所在小区或大厦 的本地化字符串。
        /// </summary>
        public static string CommunityName {
            get {
                return ResourceManager.GetString("CommunityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 对公账户持有人全称 的本地化字符串。
        /// </summary>
        public static string CompanyBankUserName {
            get {
                return ResourceManager.GetString("CompanyBankUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商户主体全称 的本地化字符串。
        /// </summary>
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 联系人 的本地化字符串。
        /// </summary>
        public static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 邮箱 的本地化字符串。
        /// </summary>
        public static string ContactEmail {
            get {
                return ResourceManager.GetString("ContactEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手机 的本地化字符串。
        /// </summary>
        public static string ContactMobile {
            get {
                return ResourceManager.GetString("ContactMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OA帐号 的本地化字符串。
        /// </summary>
        public static string Contacts {
            get {
                return ResourceManager.GetString("Contacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图文详情 的本地化字符串。
        /// </summary>
        public static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编号 的本地化字符串。
        /// </summary>
        public static string CountyCode {
            get {
                return ResourceManager.GetString("CountyCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否支持配送 的本地化字符串。
        /// </summary>
        public static string Delivery {
            get {
                return ResourceManager.GetString("Delivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 起送价 的本地化字符串。
        /// </summary>
        public static string DeliveryAmount {
            get {
                return ResourceManager.GetString("DeliveryAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配送包装费 的本地化字符串。
        /// </summary>
        public static string DeliveryPackageFee {
            get {
                return ResourceManager.GetString("DeliveryPackageFee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结束时间 的本地化字符串。
        /// </summary>
        public static string EndTime {
            get {
                return ResourceManager.GetString("EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 团购 的本地化字符串。
        /// </summary>
        public static string GroupBuying {
            get {
                return ResourceManager.GetString("GroupBuying", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成团前允许撤销的分钟数 的本地化字符串。
        /// </summary>
        public static string GroupBuyingCloseMinutes {
            get {
                return ResourceManager.GetString("GroupBuyingCloseMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 满员数量 的本地化字符串。
        /// </summary>
        public static string GroupBuyingCountPerGroup {
            get {
                return ResourceManager.GetString("GroupBuyingCountPerGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请上传清晰完整的身份证照片 的本地化字符串。
        /// </summary>
        public static string IdPicture {
            get {
                return ResourceManager.GetString("IdPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请上传手持身份证照片 的本地化字符串。
        /// </summary>
        public static string IdWithOwnerPictureList {
            get {
                return ResourceManager.GetString("IdWithOwnerPictureList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启用 的本地化字符串。
        /// </summary>
        public static string IsEnabled {
            get {
                return ResourceManager.GetString("IsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录账号 的本地化字符串。
        /// </summary>
        public static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录密码 的本地化字符串。
        /// </summary>
        public static string LoginPassword {
            get {
                return ResourceManager.GetString("LoginPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 起送价（元） 的本地化字符串。
        /// </summary>
        public static string MinOrderAmount {
            get {
                return ResourceManager.GetString("MinOrderAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配送免费价（元） 的本地化字符串。
        /// </summary>
        public static string MinOrderAmountFreeDelivery {
            get {
                return ResourceManager.GetString("MinOrderAmountFreeDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手机号 的本地化字符串。
        /// </summary>
        public static string Mobile {
            get {
                return ResourceManager.GetString("Mobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开户行支行名称 的本地化字符串。
        /// </summary>
        public static string OpenBankBranchName {
            get {
                return ResourceManager.GetString("OpenBankBranchName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开户行名称 的本地化字符串。
        /// </summary>
        public static string OpenBankName {
            get {
                return ResourceManager.GetString("OpenBankName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此微信账户已经开通店铺, 换其他账户吧 的本地化字符串。
        /// </summary>
        public static string OpenIdAlreadyRegisterShop {
            get {
                return ResourceManager.GetString("OpenIdAlreadyRegisterShop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码 的本地化字符串。
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 实际支付（元） 的本地化字符串。
        /// </summary>
        public static string PaymentAmount {
            get {
                return ResourceManager.GetString("PaymentAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图片 的本地化字符串。
        /// </summary>
        public static string Picture {
            get {
                return ResourceManager.GetString("Picture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PrinterName 的本地化字符串。
        /// </summary>
        public static string PrinterName {
            get {
                return ResourceManager.GetString("PrinterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品 的本地化字符串。
        /// </summary>
        public static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品编码 的本地化字符串。
        /// </summary>
        public static string ProductCode {
            get {
                return ResourceManager.GetString("ProductCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品介绍 的本地化字符串。
        /// </summary>
        public static string ProductDescription {
            get {
                return ResourceManager.GetString("ProductDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热卖商品? 的本地化字符串。
        /// </summary>
        public static string ProductHot {
            get {
                return ResourceManager.GetString("ProductHot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 菜名 的本地化字符串。
        /// </summary>
        public static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 折扣 的本地化字符串。
        /// </summary>
        public static string ProductPromotion {
            get {
                return ResourceManager.GetString("ProductPromotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 特价时间 的本地化字符串。
        /// </summary>
        public static string ProductPromotional {
            get {
                return ResourceManager.GetString("ProductPromotional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择特价商品出现的时间段 的本地化字符串。
        /// </summary>
        public static string ProductPromotionalPrompt {
            get {
                return ResourceManager.GetString("ProductPromotionalPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 介绍商品的口味、特点，体现专业性，较为详细的描述会增加购买机会。 的本地化字符串。
        /// </summary>
        public static string ProductPrompt {
            get {
                return ResourceManager.GetString("ProductPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 简洁明了描述推荐原因，如：口味独特，色香味俱全。 的本地化字符串。
        /// </summary>
        public static string ProductRecommendDesc {
            get {
                return ResourceManager.GetString("ProductRecommendDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前价（元） 的本地化字符串。
        /// </summary>
        public static string ProductSale {
            get {
                return ResourceManager.GetString("ProductSale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 真实姓名 的本地化字符串。
        /// </summary>
        public static string RealName {
            get {
                return ResourceManager.GetString("RealName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 推荐理由 的本地化字符串。
        /// </summary>
        public static string Recommend {
            get {
                return ResourceManager.GetString("Recommend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 理由 的本地化字符串。
        /// </summary>
        public static string RecommendReason {
            get {
                return ResourceManager.GetString("RecommendReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 将有利于您的推荐。 的本地化字符串。
        /// </summary>
        public static string RecommendReasonDesc {
            get {
                return ResourceManager.GetString("RecommendReasonDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已售数量 的本地化字符串。
        /// </summary>
        public static string SecBuyingSoldCount {
            get {
                return ResourceManager.GetString("SecBuyingSoldCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 超过次数后此秒杀失效 的本地化字符串。
        /// </summary>
        public static string SecBuyingSoldCountPrompt {
            get {
                return ResourceManager.GetString("SecBuyingSoldCountPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品总数量 的本地化字符串。
        /// </summary>
        public static string SecBuyingTotalCount {
            get {
                return ResourceManager.GetString("SecBuyingTotalCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 联系地址 的本地化字符串。
        /// </summary>
        public static string ShopAddress {
            get {
                return ResourceManager.GetString("ShopAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分账方式 的本地化字符串。
        /// </summary>
        public static string ShopBalanceMode {
            get {
                return ResourceManager.GetString("ShopBalanceMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 经营主体 的本地化字符串。
        /// </summary>
        public static string ShopBizCategory {
            get {
                return ResourceManager.GetString("ShopBizCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 经营类型 的本地化字符串。
        /// </summary>
        public static string ShopCategory {
            get {
                return ResourceManager.GetString("ShopCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 专属域名 的本地化字符串。
        /// </summary>
        public static string ShopDomainName {
            get {
                return ResourceManager.GetString("ShopDomainName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门头照片 的本地化字符串。
        /// </summary>
        public static string ShopFrontPicture {
            get {
                return ResourceManager.GetString("ShopFrontPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 店内照片 的本地化字符串。
        /// </summary>
        public static string ShopInsidePicture {
            get {
                return ResourceManager.GetString("ShopInsidePicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商户名称 的本地化字符串。
        /// </summary>
        public static string ShopName {
            get {
                return ResourceManager.GetString("ShopName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 实际支付（元） 的本地化字符串。
        /// </summary>
        public static string ShopRechargeRulePaymentAmount {
            get {
                return ResourceManager.GetString("ShopRechargeRulePaymentAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 可得余额（元） 的本地化字符串。
        /// </summary>
        public static string ShopRechargeRuleRechargeAmount {
            get {
                return ResourceManager.GetString("ShopRechargeRuleRechargeAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商家续回 的本地化字符串。
        /// </summary>
        public static string ShopRenewal {
            get {
                return ResourceManager.GetString("ShopRenewal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 排序 的本地化字符串。
        /// </summary>
        public static string SortIndex {
            get {
                return ResourceManager.GetString("SortIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态 的本地化字符串。
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启用 的本地化字符串。
        /// </summary>
        public static string Switch {
            get {
                return ResourceManager.GetString("Switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标签 的本地化字符串。
        /// </summary>
        public static string Tag {
            get {
                return ResourceManager.GetString("Tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大值 的本地化字符串。
        /// </summary>
        public static string VipFeeRulePeopleCountEnd {
            get {
                return ResourceManager.GetString("VipFeeRulePeopleCountEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最小值 的本地化字符串。
        /// </summary>
        public static string VipFeeRulePeopleCountStart {
            get {
                return ResourceManager.GetString("VipFeeRulePeopleCountStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 收款码 的本地化字符串。
        /// </summary>
        public static string WxCollect {
            get {
                return ResourceManager.GetString("WxCollect", resourceCulture);
            }
        }
    }
}
