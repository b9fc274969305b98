/*
 * Produces readable business codes. Each public method joins a fixed prefix, the current local
 * time in a per-code format, and a counter suffix. The suffix comes from GetCode, which takes the
 * next value for a key from the injected id generator and keeps only its last digits, zero-padded.
 * Codes from one method share a length as long as the counter value is non-negative and len is
 * between 1 and 6.
 */
using System;
using Moonlit.DependencyInjection;

namespace Sysato.Sample
{
    public class CodeGenerator : IScopedDependency
    {
        private readonly IIdGenerator _idGenerator;

        public CodeGenerator(IIdGenerator idGenerator)
        {
            _idGenerator = idGenerator;
        }

        public string GetProductCommentCode()
        {
            // Gives POCMT, fourteen digits of yyyyMMddHHmmss and four counter digits, 23
            // characters in all.
            return "POCMT" + DateTime.Now.ToString("yyyyMMddHHmmss") + GetCode("productordercomment", 4);
        }

        public string GetCode(string key, int len)
        {
            // Each code method passes its own key string, and the value returned for that key is
            // cut down by ToModString.
            return ToModString(_idGenerator.GetNext(key), len);
        }

        private static string ToModString(long value, int len)
        {
            // Keeps the last len digits, padded with zeros: 123456 with len 4 gives "3456", and 7
            // with len 3 gives "007"; any len outside 1 to 6 returns the whole number unpadded.
            return len switch
            {
                1 => (value % 10).ToString("D1"),
                2 => (value % 100).ToString("D2"),
                3 => (value % 1000).ToString("D3"),
                4 => (value % 10000).ToString("D4"),
                5 => (value % 100000).ToString("D5"),
                6 => (value % 1000000).ToString("D6"),
                _ => value.ToString()
            };
        }

        public string GetTenpayOrderCode()
        {
            // TXP, a twelve-digit timestamp with a two-digit year and five counter digits make 20
            // characters.
            return "TXP" + DateTime.Now.ToString("yyMMddHHmmss") + GetCode("tenpayorder.", 5);
        }

        public string GetProductOrderPaymentCode()
        {
            return "POP" + DateTime.Now.ToString("yyMMddHHmmss") + GetCode("productorderpayment", 5);
        }

        public string GetProductOrderCode()
        {
            return "OC" + DateTime.Now.ToString("yyyyMMddHHmmss") + GetCode("productorder", 4);
        }

        public string GetPrintTaskCode()
        {
            return "FDPT" + DateTime.Now.ToString("yyyyMMddHHmmss") + GetCode("core_printtask.code", 4);
        }

        public string GetVipUserBalanceCode()
        {
            return "BV" + DateTime.Now.ToString("yyyyMMddHHmmss") + GetCode("vipuserbalancecode", 3);
        }

        public string GetCouponCode()
        {
            // Only the date is used, so coupon codes from one day differ only in their three
            // counter digits, 1000 possible values.
            return "CP" + DateTime.Now.ToString("yyyyMMdd") + GetCode("coupon", 3);
        }

        public string GetShopCode()
        {
            // The only code here with no letter prefix: eight date digits followed by three
            // counter digits.
            return DateTime.Now.ToString("yyyyMMdd") + GetCode("shop", 3);
        }

        public string GetShopBalanceCode()
        {
            return "SHB" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("shopbalance.code", 3);
        }

        public string GetVipUserProfitCode()
        {
            return "VP" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("vipuser.profitcode", 3);
        }

        public string GetProductPromotionCode()
        {
            return "YH" + DateTime.Now.ToString("yyyyMMddHH") + GetCode("groupbuying", 3);
        }

        public string GetShopRenewalCode()
        {
            return "SRE" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("shoprenewalorder.code", 3);
        }

        public string GetShopRegisterPaymentCode()
        {
            return "SREP" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("shoprenewalorderpayment.code", 3);
        }

        public string GetWithdraw()
        {
            return "VTX" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("vipwithdraw.code", 3);
        }

        public string GetProductCode()
        {
            return "P" + DateTime.Now.ToString("yyyyMMddHHmm") + GetCode("product", 3);
        }
    }
}
