/*
 * Builds the page from its XAML, then binds it to a new view model.
 */
using LCAppExample.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LCAppExample.Views
{
    public partial class ItemDetailPage : ContentPage
    {
        public ItemDetailPage()
        {
            InitializeComponent();

            BindingContext = new ItemDetailViewModel();
        }
    }
}
