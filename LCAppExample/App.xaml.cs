/*
 * Registers the item-detail route for Shell navigation, then makes a Shell holding only the bar
 * chart page the main page.
 */
using LCAppExample.Views;
using Xamarin.Forms;

namespace LCAppExample
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            Routing.RegisterRoute(nameof(ItemDetailPage), typeof(ItemDetailPage));
            MainPage = new Shell { Items = { new BarChartPage() } };
        }
    }
}
