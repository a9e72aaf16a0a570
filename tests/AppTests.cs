using LCAppExample.Droid;
using Xamarin.Forms;
using Xunit;

namespace LCAppExample.Tests
{
    // Each test starts the app as the host starts MainActivity.
    public class AppTests : MainActivity
    {
        public AppTests() => OnCreate(null);

        [Fact]
        public void StartShowsTheBarChartPage()
        {
            Assert.Equal("Bar Chart", Shell.Current.CurrentPage.Title);
        }
    }
}
