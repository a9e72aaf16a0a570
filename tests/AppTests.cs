/*
 * xUnit tests that start the app through MainActivity, then check Shell state. They check that the
 * start page has the bar chart title. They also check that after the layout's first button is
 * clicked, the web view points at the packaged HTML asset and has been asked to run ClearAll and
 * then createBarChart. The last test routes to the item detail page with query parameters and
 * expects the labels to show the decoded values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LCAppExample.Droid;
using LCAppExample.Views;
using Xamarin.Forms;
using Xunit;

namespace LCAppExample.Tests
{
    // Each test starts the app as the host starts MainActivity.
    public class AppTests : MainActivity
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh App and Shell.
        /// </summary>
        public AppTests() => OnCreate(null);

        [Fact]
        public void StartShowsTheBarChartPage()
        {
            Assert.Equal("Bar Chart", Shell.Current.CurrentPage.Title);
        }

        [Fact]
        public void BarChartButtonClearsThenDrawsTheChartInTheAsset()
        {
            var browser = Shell.Current.CurrentPage.FindByName<WebView>("Browser");
            // The handler records each script the page asks to run rather than running it, and
            // answers with a completed task holding null.
            var scripts = new List<string>();
            ((IWebViewController)browser).EvaluateJavaScriptRequested += script =>
            {
                scripts.Add(script);
                return Task.FromResult<string>(null);
            };

            ((IButtonController)((StackLayout)browser.Parent.Parent).Children[0]).SendClicked();

            Assert.Equal("file:///android_asset/sample.html", ((UrlWebViewSource)browser.Source).Url);
            // The order is part of the check: the chart is cleared before it is drawn.
            Assert.Equal(new[] { "javascript:ClearAll()", "javascript:createBarChart()" }, scripts);
        }

        [Fact]
        public async Task ItemDetailRouteShowsTheDecodedItem()
        {
            // "%20" must arrive in Description as a space, giving "Two litres".
            await Shell.Current.GoToAsync("ItemDetailPage?Text=Milk&Description=Two%20litres");

            var page = Assert.IsType<ItemDetailPage>(Shell.Current.CurrentPage);
            Assert.Equal(new[] { "Text:", "Milk", "Description:", "Two litres" },
                ((StackLayout)page.Content).Children.Cast<Label>().Select(label => label.Text));
        }
    }
}
