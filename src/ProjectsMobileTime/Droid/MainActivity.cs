/*
 * Starts the app on Android. It sets the tab and toolbar layouts, stores the personal folder path
 * in GlobalVars, initializes Xamarin.Forms and loads the shared App. Permission request results
 * are handed on to the permissions plugin.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.Forms;
using Plugin.Permissions;
using Xamarin.Forms.Platform.Android;
using ProjectsMobileTime;

namespace ProjectsMobileTime.Droid
{
    /// <summary>
    /// Because screen size and orientation changes are declared, the activity receives these
    /// changes on rotation instead of being recreated.
    /// </summary>
    [Activity(Label = "Projects", Icon = "@drawable/icon76", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // These layouts are assigned before base.OnCreate, which reads them when it sets up
            // the tab bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;
            // The path is stored before App is constructed, so it is already set while the shared
            // code starts.
            GlobalVars.RootSetting = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            base.OnCreate(savedInstanceState);

            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());

        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The plugin needs these results to complete the permission requests it started.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
