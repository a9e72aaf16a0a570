// Stand-in for Mono.Android: only the members that the Android head calls, and the launcher that starts it.
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // One assembly holds every resource id here, so there are no ids to bring up to date.
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity
    {
        protected virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }

        // Plays the launcher: starts the activity marked MainLauncher as Android does.
        static void Main()
        {
            var type = Assembly.GetEntryAssembly().GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            ((Activity)Activator.CreateInstance(type)).OnCreate(null);
            Console.WriteLine($"Shown: {Shell.Current.CurrentPage.Title}");
        }
    }
}
