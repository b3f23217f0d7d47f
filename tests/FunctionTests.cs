/*
 * Checks that ValidateNumberRange keeps an allowed value but returns the last argument when the
 * value falls in an excluded range or matches an excluded value.
 */
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class FunctionTests
    {
        [Test]
        public void ValidateNumberRangeGivesTheFallbackForAnExcludedValue()
        {
            // Seven lies outside 4-6 and is not the excluded 8, so the input itself comes back.
            Assert.AreEqual("7", Function.ValidateNumberRange("7", 1, 10, "4-6", "8"));
            Assert.AreEqual("3", Function.ValidateNumberRange("5", 1, 10, "4-6", "", "3"));
            // Eight lies outside 4-6 but matches the fifth argument, so the fallback "3" is
            // returned.
            Assert.AreEqual("3", Function.ValidateNumberRange("8", 1, 10, "4-6", "8", "3"));
        }
    }
}
