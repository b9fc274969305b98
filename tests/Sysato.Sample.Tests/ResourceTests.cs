/*
 * Checks that Validator builds its messages from the resource strings, and that each resource
 * class has its expected number of non-empty string properties.
 */
using System.Linq;
using System.Reflection;
using Moonlit;
using Sysato.Sample.Resources;
using Xunit;

namespace Sysato.Sample.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void ValidatorReadsItsMessagesFromTheResources()
        {
            // ThrowNotfound returns the exception rather than throwing it; its message is the
            // name, a space, then the not-found text.
            var error = Assert.IsType<MoonlitValidationException>(Validator.ThrowNotfound("店铺"));

            Assert.Equal("店铺 不存在", error.Message);
            // Only the first argument appears in the result.
            Assert.Equal("不得小于 开始时间", Validator.FormatCompareLessThen("开始时间", "结束时间"));
        }

        [Theory]
        [InlineData(typeof(ValidationResource), 10)]
        [InlineData(typeof(BizValidationResource), 12)]
        [InlineData(typeof(TermsResource), 83)]
        public void EveryResourceStringHasAValue(System.Type resource, int count)
        {
            // The counts pin how many public static string properties each resource class exposes,
            // so adding or removing one means updating them.
            var properties = resource.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(x => x.PropertyType == typeof(string)).ToList();

            Assert.Equal(count, properties.Count);
            Assert.All(properties, x => Assert.False(string.IsNullOrEmpty((string)x.GetValue(null)), x.Name));
        }
    }
}
