/*
 * Unit tests for the backend helpers: order codes, point conversion, decimal rounding, star
 * ratings, time windows, hashing, file names, JSON property storage, the per-id cache, third-party
 * URLs and boot settings. Each fact builds its subject directly from hand-made parts, such as a
 * fixed id generator or an options monitor assembled from one configure step, so no host or
 * container is needed.
 */
using System;
using System.IO;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Moonlit;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    public class BackendUtilityTests
    {
        /// <summary>
        /// Returns whatever Value holds and records the key it was asked for, so a test can check
        /// both the number a code is built from and the key used.
        /// </summary>
        private class FixedIdGenerator : IIdGenerator
        {
            public string Key { get; private set; }

            public long Value { get; set; }

            public long GetNext(string key)
            {
                Key = key;
                return Value;
            }
        }

        [Fact]
        public void CodesEndWithTheNextIdCutToLength()
        {
            var idGenerator = new FixedIdGenerator { Value = 1234567 };
            var codes = new CodeGenerator(idGenerator);

            // The pattern requires OC, fourteen digits, then the last four digits of the id, here
            // 4567 from 1234567.
            Assert.Matches(@"^OC\d{14}4567$", codes.GetProductOrderCode());
            Assert.Equal("productorder", idGenerator.Key);
            // A length equal to the digit count keeps the id whole; with id 7 and length 3 the
            // result is padded with zeros to 007.
            Assert.Equal("1234567", codes.GetCode("any", 7));
            idGenerator.Value = 7;
            Assert.Equal("007", codes.GetCode("any", 3));
        }

        [Fact]
        public void PointFormularUsesTheConfiguredRateAndScale()
        {
            var setup = new ConfigureOptions<PointOptions>(x =>
            {
                x.Rate = 0.1m;
                x.Scale = 1;
            });
            var options = new OptionsMonitor<PointOptions>(
                new OptionsFactory<PointOptions>(new[] { setup }, Array.Empty<IPostConfigureOptions<PointOptions>>()),
                Array.Empty<IOptionsChangeTokenSource<PointOptions>>(), new OptionsCache<PointOptions>());
            var formular = new PointFormular(options, NullLogger<PointFormular>.Instance);

            // The expected values fit 1.239 / 0.1 = 12.39 cut to one decimal as 12.3, and 12.35 ×
            // 0.1 = 1.235 rounded to money as 1.24.
            Assert.Equal(12.3m, formular.MoneyToPoint(1.239m));
            Assert.Equal(1.24m, formular.PointToMoney(12.35m));
        }

        [Fact]
        public void ScaleTruncatesWhileToMoneyRoundsHalfUp()
        {
            // Scale cuts extra digits toward zero for both signs, while ToMoney rounds a trailing
            // 5 away from zero, so 1.225 gives 1.23 and -1.225 gives -1.23.
            Assert.Equal(1.22m, 1.229m.Scale(2));
            Assert.Equal(1.23m, 1.225m.ToMoney());
            Assert.Equal(-1.22m, (-1.229m).Scale(2));
            Assert.Equal(-1.23m, (-1.225m).ToMoney());
            Assert.Equal(0m, (-0.01m).ZeroOrGreat());
            Assert.Equal(3m, 3m.ZeroOrGreat());
        }

        [Fact]
        public void StarsOfNoCommentsAreTheDefault()
        {
            // A count of zero yields the default of five stars, not a division error; with 9 over
            // 2 the number form is 4 while the string keeps one decimal as 4.5.
            Assert.Equal(4m, DecimalUtlity.CalcStar(9, 2));
            Assert.Equal(5m, DecimalUtlity.CalcStar(9, 0));
            Assert.Equal("4.5", DecimalUtlity.CalcStarString(9, 2));
            Assert.Equal("5.0", DecimalUtlity.CalcStarString(9, 0));
            Assert.Equal("1.0", DecimalUtlity.CalcStarPercentString(9, 0));
        }

        [Fact]
        public void GetTimeBetweenMovesTimesOutsideTheWindow()
        {
            var start = TimeSpan.FromHours(9);
            var end = TimeSpan.FromHours(18);
            var inside = DateTime.Today.AddHours(12);

            // A time before the window moves to its start that day, one inside is kept, and one
            // after the end moves to the start of the next day.
            Assert.Equal(DateTime.Today.AddHours(9), DateTime.Today.AddHours(8).GetTimeBetween(start, end));
            Assert.Equal(inside, inside.GetTimeBetween(start, end));
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(9), DateTime.Today.AddHours(19).GetTimeBetween(start, end));
        }

        [Fact]
        public void SmallUtilitiesHashNameAndDecode()
        {
            // Pins the exact output for fixed inputs, so any change to the hashing changes this
            // string.
            Assert.Equal("unqTe93Cu+fGVDVoSs8bG4UBXgOMY4mlpDW/QfQCFu6=", HashUtility.HashPassword("ab", "c"));
            var fileName = FileUtility.CreateFileName(".png");
            // Names keep the given extension, contain no = or / characters, and differ between
            // calls.
            Assert.Matches(@"^[^=/]+\.png$", fileName);
            Assert.NotEqual(fileName, FileUtility.CreateFileName(".png"));
            Assert.Equal(new byte[] { 104, 105 }, "aGk=".FromBase64());
            Assert.Empty(((string)null).FromBase64());
            Assert.Equal("[1,2]", EntityUtility.SerializeProperty(new[] { 1, 2 }));
            Assert.Equal(new[] { 1, 2 }, EntityUtility.DeserializeProperty<int[]>("[1,2]", null));
        }

        [Fact]
        public void DeserializePropertyOfNothingOrBadJson()
        {
            var fallback = new[] { 9 };

            // Empty text and the JSON literal null both return the fallback instance itself, but
            // malformed JSON returns null, not the fallback.
            Assert.Same(fallback, EntityUtility.DeserializeProperty("", fallback));
            Assert.Same(fallback, EntityUtility.DeserializeProperty("null", fallback));
            Assert.Null(EntityUtility.DeserializeProperty("[1,", fallback));
        }

        [Fact]
        public void CacheGetterCallsItsGetterOncePerId()
        {
            var calls = 0;
            // The getter counts its calls and returns null for any id but 1; the cache turns that
            // null into a validation exception naming the id.
            var cache = new CacheGetter<string>(id =>
            {
                calls++;
                return id == 1 ? "one" : null;
            });

            Assert.Equal("one", cache.Get(1));
            Assert.Equal("one", cache.Get(1));
            Assert.Equal(1, calls);
            var error = Assert.Throws<MoonlitValidationException>(() => cache.Get(2));
            Assert.Equal("对象#2不存在", error.Message);
        }

        [Fact]
        public void ThirdPartyUrlsEscapeTheirData()
        {
            // Query values are percent-escaped: the space becomes %20, the ampersand %26, and a
            // URL passed as data has its colon, slashes, question mark and equals sign escaped
            // too.
            Assert.Equal("https://api.hizhanzhang.com/qrcode/v1/create?size=200&data=a%20b%26c",
                new QRCodeClient().CreateQrCodeUrl("a b&c", 200));
            Assert.Equal("https://api.hizhanzhang.com/html/v1/image?url=https%3A%2F%2Fx.cn%2F%3Fa%3D1&width=750",
                new HtmlImageClient().GetImageUrl("https://x.cn/?a=1", 750));
        }

        [Fact]
        public void BootSettingsComeFromTheEnvironment()
        {
            // These variables are process-wide; clearing SYSATO_PORT changes Port to its default
            // of 80 within the same test, so BootConfig reads the variable on each access.
            Environment.SetEnvironmentVariable("SYSATO_PORT", "8080");
            Environment.SetEnvironmentVariable("SYSATO_CONSUL", "http://consul");
            Assert.Equal(8080, BootConfig.Port);
            Assert.Equal("http://consul", BootConfig.ConsulUrl);
            Environment.SetEnvironmentVariable("SYSATO_PORT", null);
            Assert.Equal(80, BootConfig.Port);
            Assert.Equal(Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT"), BootConfig.Env);
            Assert.Equal(Path.Combine(Directory.GetCurrentDirectory(), "config", "app.yaml"), ConfigUtility.ConfigFile);
        }
    }
}
