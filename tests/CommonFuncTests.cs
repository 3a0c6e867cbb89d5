using Xunit;

namespace TracXcroll.Tests
{
    public class CommonFuncTests
    {
        [Fact]
        public void Preview_scales_the_largest_duty_to_255()
        {
            int[] preview = new int[3];
            int alpha;

            Assert.Equal(0, CommonFunc.my_LED_RGB_to_Preview_RGB(new[] { 50, 100, 25 }, preview, out alpha));
            Assert.Equal(new[] { 127, 255, 63 }, preview);
            Assert.Equal(255, alpha);
        }

        [Fact]
        public void Preview_of_all_zero_is_black_and_wrong_lengths_fail()
        {
            int[] preview = { 9, 9, 9 };
            int alpha;

            Assert.Equal(0, CommonFunc.my_LED_RGB_to_Preview_RGB(new[] { 0, 0, 0 }, preview, out alpha));
            Assert.Equal(new[] { 0, 0, 0 }, preview);

            Assert.Equal(-1, CommonFunc.my_LED_RGB_to_Preview_RGB(new[] { 1, 2 }, preview, out alpha));
            Assert.Equal(-1, CommonFunc.my_LED_RGB_to_Preview_RGB(new[] { 1, 2, 3 }, new int[4], out alpha));
        }
    }
}
