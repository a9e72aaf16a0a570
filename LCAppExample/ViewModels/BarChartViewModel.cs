/*
 * Offers a single fixed title, its only member, for binding.
 */
namespace LCAppExample.ViewModels
{
    public class BarChartViewModel
    {
        public string Title => "Bar Chart";
    }
}
