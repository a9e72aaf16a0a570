// Stand-in for Xamarin.Forms' Android platform: gives Xamarin.Forms a platform to run on, without renderers.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Unlike the Android Init of Xamarin.Forms, which also sets up the activity context and
        /// renderers, this stub ignores both arguments and only sets platform services and system
        /// resources.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PlatformServices : IPlatformServices
        {
            public string RuntimePlatform => Device.Android;
            public bool IsInvokeRequired => false;
            /// <summary>
            /// Runs the action at once on the calling thread, where Android posts it to the main
            /// looper.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            // Sizes in scaled pixels, in the order of NamedSize.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
                new double[] { 14, 10, 12, 16, 20, 16, 32, 22, 18, 12 }[(int)size];

            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }
    }

    namespace Platform.Android
    {
        public class FormsAppCompatActivity : Activity
        {
            protected void LoadApplication(Application application)
            {
                // Unlike the real method, no native renderers are built; only the current
                // application is set.
                Application.Current = application;
            }
        }
    }
}
