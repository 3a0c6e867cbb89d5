using System.Windows.Forms;
using TracXcroll.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TracXcroll.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Main_window_is_titled_with_the_application_name()
        {
            using (Form1 form = new Form1())
            {
                Assert.False(string.IsNullOrEmpty(Resources.APPLICATION_NAME));
                Assert.Equal(Resources.APPLICATION_NAME, form.Text);
            }
        }
    }
}
