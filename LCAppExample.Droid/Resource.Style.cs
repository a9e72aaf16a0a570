/*
 * Holds a nested Style resource class that cannot be instantiated and calls the Android runtime's
 * resource ID update once, when first used.
 */
namespace LCAppExample.Droid
{
    public partial class Resource
    {
        public partial class Style
        {
            /// <summary>
            /// A static constructor runs only once, before the first access to Style.
            /// </summary>
            static Style()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Style()
            {
            }
        }
    }
}
