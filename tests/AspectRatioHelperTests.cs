/*
 * Uses xUnit to check which aspect-ratio labels AspectRatioHelper returns for three screen sizes.
 */
using Xunit;

namespace ToolUtils {
    public class AspectRatioHelperTests {
        // 误差内匹配、超出误差不匹配与 0x0
        [Fact]
        public void GetAspectRatioCategory() {
            var helper = new AspectRatioHelper();
            // 1366/768 ≈ 1.779 against 16/9 ≈ 1.778, so this case passes only if the helper allows
            // that small gap.
            Assert.Equal("16:9", helper.GetAspectRatioCategory(1366, 768));
            Assert.Equal("其他", helper.GetAspectRatioCategory(2560, 1080));
            Assert.Equal("其他", helper.GetAspectRatioCategory(0, 0));
        }
    }
}
