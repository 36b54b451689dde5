// Stand-in for the Android host (Mono.Android, Xamarin.Forms' Android platform, the CurrentActivity
// and Permissions plugins) with only the members the app calls; tests set device state in its fields.
using System;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public class ActivityAttribute : Attribute { public string Label, Icon, Theme; public bool MainLauncher; public ConfigChanges ConfigurationChanges; }
    public class Application { public static Context Context = new(); }
}
namespace Android.Content
{
    public class Context
    {
        public Res.Resources Resources = new();
        readonly object connectivity = new Net.ConnectivityManager();
        /// <summary>
        /// Any name other than "connectivity" gives null in this stub, while Android returns the
        /// matching system service for each name it defines.
        /// </summary>
        public object GetSystemService(string name) => name == "connectivity" ? connectivity : null;
    }
}
namespace Android.Content.PM
{
    [Flags] public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }
    public enum Permission { Denied = -1, Granted = 0 }
}
namespace Android.Content.Res
{
    [Flags] public enum UiMode { NightUndefined = 0, NightNo = 16, NightYes = 32, NightMask = 48 }
    public class Configuration { public UiMode UiMode = UiMode.NightNo; }
    public class Resources { public Configuration Configuration = new(); }
}
namespace Android.Net
{
    public class Network { public NetworkInfo Info; }
    public class NetworkInfo { public bool IsAvailable, IsConnected; }
    public class ConnectivityManager
    {
        public Network[] Networks = { };
        public Network[] GetAllNetworks() => Networks;
        public NetworkInfo GetNetworkInfo(Network network) => network.Info;
    }
}
namespace Android.OS
{
    public enum BuildVersionCodes { Froyo = 8 }
    /// <summary>
    /// SdkInt is fixed at 29 in this stub, while on Android it reports the running device's API
    /// level.
    /// </summary>
    public class Build { public class VERSION { public static BuildVersionCodes SdkInt = (BuildVersionCodes)29; } }
    public class Bundle { }
}
namespace Android.Runtime { public class GeneratedEnumAttribute : Attribute { } }
namespace Android.Util { }
namespace Android.Views { }
namespace Android.Widget { }
namespace Plugin.CurrentActivity
{
    public class CrossCurrentActivity { public static CrossCurrentActivity Current = new(); public Context AppContext => Android.App.Application.Context; }
}
namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current = new();
        public string[] Permissions;
        public Permission[] GrantResults;
        /// <summary>
        /// Only stores the arguments, while the plugin itself uses them to finish its pending
        /// permission requests.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) => (Permissions, GrantResults) = (permissions, grantResults);
    }
}
namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = DispatchProxy.Create<Internals.IPlatformServices, Platform>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<Internals.ISystemResourcesProvider, Platform>());
        }

        public class Platform : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args) =>
                method.Name == "GetAssemblies" ? AppDomain.CurrentDomain.GetAssemblies()
                : method.Name == "GetSystemResources" ? new ResourceDictionary()
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }
}
namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Context
    {
        public int TabLayoutResource, ToolbarResource;
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        /// <summary>
        /// Only prints to the console in this stub, unlike Xamarin.Forms, which displays the
        /// application's MainPage.
        /// </summary>
        public void LoadApplication(Application application) => Console.WriteLine(application + " loaded, main page " + application.MainPage);
        static void Main() => new ProjectsMobileTime.Droid.MainActivity().OnCreate(null);
    }
}
