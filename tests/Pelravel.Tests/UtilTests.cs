/*
 * Checks the relative-date text for past times and the signed header built for web service calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using pelravel.plugin.util;
using Xunit;

namespace Pelravel.Tests
{
    public class UtilTests
    {
        /// <summary>
        /// Each case subtracts seconds from now. 90 s rounds down to 1 minute, 90 minutes to 1
        /// hour, 10 days to 1 week and 93 days to 3 months.
        /// </summary>
        [Theory]
        [InlineData(10, "just now")]
        [InlineData(90, "1 minute ago")]
        [InlineData(25 * 60, "25 minutes ago")]
        [InlineData(90 * 60, "1 hour ago")]
        [InlineData(5 * 3600, "5 hours ago")]
        [InlineData(4 * 86400, "4 days ago")]
        [InlineData(10 * 86400, "1 week ago")]
        [InlineData(21 * 86400, "3 weeks ago")]
        [InlineData(93 * 86400, "3 months ago")]
        public void FriendlyDateNamesTheDistanceInThePast(int secondsAgo, string expected)
        {
            Assert.Equal(expected, DateUtil.toFriendlyDate(DateTime.UtcNow.AddSeconds(-secondsAgo)));
        }

        [Fact]
        public void FriendlyDateSaysYesterdayForTheDayBefore()
        {
            var past = DateTime.UtcNow.AddHours(-30);
            // Thirty hours back lands on the previous calendar day or the one before, depending on
            // the current hour, so the expected text is chosen at run time.
            var expected = DateTime.UtcNow.DayOfYear == past.DayOfYear + 1 ? "Yesterday" : "1 days ago";
            Assert.Equal(expected, DateUtil.toFriendlyDate(past));
        }

        [Fact]
        public void AuthHeaderSignsTimestampAndUserWithTheSecretKey()
        {
            var header = AuthenticationHelper.constructAuthHeaderInfo("api_user", "s3cret", "1.2.3", "someone");

            // The timestamp is UTC at whole-second precision with a Z suffix and must lie within
            // two minutes of now.
            Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\dZ$", header.requestTimestamp);
            var stamp = DateTime.Parse(header.requestTimestamp).ToUniversalTime();
            Assert.True(Math.Abs((DateTime.UtcNow - stamp).TotalMinutes) < 2);
            // The signature is HMAC-SHA1 over the timestamp followed by the user id, keyed with
            // the secret and written as uppercase hex without dashes.
            var hmac = new HMACSHA1(Encoding.UTF8.GetBytes("s3cret"));
            var expected = BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(header.requestTimestamp + "api_user"))).Replace("-", "");
            Assert.Equal(expected, header.requestSignature);
            Assert.Equal(expected.ToUpperInvariant(), header.requestSignature);
            Assert.Equal("api_user", header.mktowsUserId);
            Assert.Equal("MKTOAPEX - Version: 1.2.3 - (api_user)", header.audit);
        }
    }
}
