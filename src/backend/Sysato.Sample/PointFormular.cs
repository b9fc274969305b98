/*
 * Converts between points and money using the rate and scale from the Point options. The values
 * are read through IOptionsMonitor.CurrentValue on each call, so configuration changes take effect
 * without rebuilding; the constructor only logs the values current at that moment.
 */
using Sysato.Sample.Utilities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Moonlit.DependencyInjection;

namespace Sysato.Sample
{
    public class PointFormular : IScopedDependency
    {
        private readonly IOptionsMonitor<PointOptions> _options;

        public PointFormular(IOptionsMonitor<PointOptions> options, ILogger<PointFormular> logger)
        {
            _options = options;
            logger.LogInformation(
                "current point rate is " + options.CurrentValue.Rate +
                ", scale is " + options.CurrentValue.Scale);
        }

        public decimal PointToMoney(decimal point)
        {
            // The product is rounded half away from zero to two places: 1234.5 points at rate 0.01
            // give 12.345, which becomes 12.35.
            return (point * _options.CurrentValue.Rate).ToMoney();
        }

        public decimal MoneyToPoint(decimal money)
        {
            // Money is divided by the rate, then truncated to Scale places: 1.23456 at rate 0.01
            // gives 123.456, kept as 123.45; a zero rate throws DivideByZeroException.
            return Scale(money / _options.CurrentValue.Rate);
        }

        public decimal Scale(decimal point)
        {
            return point.Scale(_options.CurrentValue.Scale);
        }
    }
}
