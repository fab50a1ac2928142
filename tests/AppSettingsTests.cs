/*
 * Pins the settings defaults: empty username and password, saving not limited to entries that have
 * a phone, and each interval pair running from 1 to 5.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void DefaultsAreEmptyCredentialsAndIntervalsOfOneToFive()
        {
            var cfg = new AppSettings();

            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // The pairs run list, next page, then detail, each with its min before its max.
            Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[]
            {
                cfg.IntervalListMin, cfg.IntervalListMax,
                cfg.IntervalNextPageMin, cfg.IntervalNextPageMax,
                cfg.IntervalDetailMin, cfg.IntervalDetailMax
            });
        }
    }
}
