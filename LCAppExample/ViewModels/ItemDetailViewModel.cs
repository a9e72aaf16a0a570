/*
 * Receives Text and Description from Shell query parameters of the same names; each setter raises
 * property-changed so bound views refresh.
 */
using Xamarin.Forms;

namespace LCAppExample.ViewModels
{
    /// <summary>
    /// Maps the query key to the same-named property, so "?Text=Milk" sets Text.
    /// </summary>
    [QueryProperty(nameof(Text), nameof(Text))]
    [QueryProperty(nameof(Description), nameof(Description))]
    public class ItemDetailViewModel : BindableObject
    {
        string text;
        string description;

        public string Title => "Item Detail";

        public string Text
        {
            get => text;
            set { text = value; OnPropertyChanged(); }
        }

        public string Description
        {
            get => description;
            set { description = value; OnPropertyChanged(); }
        }
    }
}
