/*
 * Loads a bundled HTML page into a web view and, when its handler fires, runs two script functions
 * from that page.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LCAppExample.Views
{
    public partial class BarChartPage : ContentPage
    {
        public BarChartPage()
        {
            InitializeComponent();
            Browser.Source = "file:///android_asset/sample.html";
            
        }
        public void createBarChart(object sender, System.EventArgs e)
        {
            // Neither call is awaited, so both scripts are sent one after another without waiting
            // for results.
            Browser.EvaluateJavaScriptAsync("javascript:ClearAll()");
            Browser.EvaluateJavaScriptAsync("javascript:createBarChart()");
        }
    }
}
