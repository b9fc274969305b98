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
    public class BizValidationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BizValidationResource() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sysato.Sample.Resources.BizValidationResource", typeof(BizValidationResource).Assembly);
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
        ///   查找类似 团购开始时间必须早于结束时间 的本地化字符串。
        /// </summary>
        public static string GroupBuyingBeginTimeMustEarlyThenEndTime {
            get {
                return ResourceManager.GetString("GroupBuyingBeginTimeMustEarlyThenEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品已开启，不能修改 的本地化字符串。
        /// </summary>
        public static string GroupBuyingCannotEditInEnabled {
            get {
                return ResourceManager.GetString("GroupBuyingCannotEditInEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 团购结束时间必须晚于开始时间 的本地化字符串。
        /// </summary>
        public static string GroupBuyingEndTimeMustLateThenBeginTime {
            get {
                return ResourceManager.GetString("GroupBuyingEndTimeMustLateThenBeginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下单异常 的本地化字符串。
        /// </summary>
        public static string OrderAmountError {
            get {
                return ResourceManager.GetString("OrderAmountError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此PromotionProduct业务已被使用，无法继续使用 的本地化字符串。
        /// </summary>
        public static string ProductPromotionCreateOnlyOnce {
            get {
                return ResourceManager.GetString("ProductPromotionCreateOnlyOnce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此PromotionProduct已被使用，无法修改 的本地化字符串。
        /// </summary>
        public static string ProductPromotionStatusLocked {
            get {
                return ResourceManager.GetString("ProductPromotionStatusLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品已开启，不能修改 的本地化字符串。
        /// </summary>
        public static string SecBuyingCannotEditInEnabled {
            get {
                return ResourceManager.GetString("SecBuyingCannotEditInEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此商家暂停营业 的本地化字符串。
        /// </summary>
        public static string ShopDisabled {
            get {
                return ResourceManager.GetString("ShopDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此商家签约已到期或即将到期，无法进行下单操作 的本地化字符串。
        /// </summary>
        public static string ShopExpired {
            get {
                return ResourceManager.GetString("ShopExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前不在营业时间 的本地化字符串。
        /// </summary>
        public static string ShopNotInBizTime {
            get {
                return ResourceManager.GetString("ShopNotInBizTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商家的资料还未填写完成 的本地化字符串。
        /// </summary>
        public static string ShopOrderAssetNotSubmit {
            get {
                return ResourceManager.GetString("ShopOrderAssetNotSubmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您点单的时间过长,请重新点单 的本地化字符串。
        /// </summary>
        public static string ShopOrderExpiredError {
            get {
                return ResourceManager.GetString("ShopOrderExpiredError", resourceCulture);
            }
        }
    }
}
