/*
 * Covers rules that need no database, so the class has no collection attribute. Checkout.Check
 * validates length, region and birthday of an ID number. On success its ErrMsg holds the birth
 * date and sex, and on failure the reason. CheckSex returns an empty string when the given sex
 * matches the number, and CodingEncrypt must round-trip a settings value.
 */
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>不需要数据库的规则：身份证检查、配置加密</summary>
    public class RuleTests
    {
        [Fact]
        public void IdentityCardChecksRegionBirthdayAndLength()
        {
            Checkout ck = new Checkout();
            // The 17th digit 3 is odd, giving 男; in 11010119900307122x it is 2, even, giving 女,
            // and either case of the final x is accepted.
            Assert.True(ck.Check("110101199003071234"));
            Assert.Contains("1990-03-07,男", ck.ErrMsg);
            Assert.True(ck.Check("11010119900307122x"));
            Assert.EndsWith("女", ck.ErrMsg);
            Assert.True(ck.Check("11010119900307122X"));

            // Month 13 fails the birthday check.
            Assert.False(ck.Check("110101199013071234"));
            Assert.Equal("非法生日", ck.ErrMsg);
            Assert.False(ck.Check("000101199003071234"));
            Assert.Equal("非法地区", ck.ErrMsg);
            Assert.False(ck.Check("1101011990"));
            Assert.Equal("身份证位数不正确", ck.ErrMsg);
        }

        [Fact]
        public void FifteenDigitCardIsReadAsNineteenHundreds()
        {
            Checkout ck = new Checkout();
            // A 15-digit number's 900307 is read as 1990-03-07.
            Assert.True(ck.Check("110101900307123"));
            Assert.Contains("1990-03-07,男", ck.ErrMsg);
        }

        [Fact]
        public void SexMustMatchCardWhenCheckedWithBirthdayAndPlace()
        {
            Checkout ck = new Checkout();
            Assert.Equal("", ck.CheckSex("110101199003071234", "男性"));
            Assert.NotEqual("", ck.CheckSex("110101199003071234", "女性"));
        }

        [Fact]
        public void SettingsValuesRoundTripThroughCodingEncrypt()
        {
            CodingEncrypt code = new CodingEncrypt();
            string secret = code.Encrypto("示例大学|10001");
            Assert.NotEqual("示例大学|10001", secret);
            Assert.Equal("示例大学|10001", code.Decrypto(secret));
        }
    }
}
