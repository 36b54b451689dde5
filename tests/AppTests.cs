/*
 * Drives the Android startup, permission, connectivity and theme code through the stubbed host,
 * setting device state in its static fields before each check. Those fields are shared by every
 * test in the class, so each test that reads the night mode sets it first instead of relying on
 * the default or on another test.
 */
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using MyNamespace.Android;
using Plugin.Permissions;
using ProjectsMobileTime;
using ProjectsMobileTime.Droid;
using Xamarin.Forms;
using Xunit;

public class AppTests
{
    /// <summary>
    /// Subclass exists only to reach the protected OnCreate, the same call the stub's Main makes
    /// with a null bundle.
    /// </summary>
    class Launcher : MainActivity { public void Start() => OnCreate(null); }

    static Configuration Config => Android.App.Application.Context.Resources.Configuration;

    [Fact]
    public void StartLoadsAppAndRegistersTheme()
    {
        new Launcher().Start();
        Assert.NotNull(GlobalVars.RootSetting);
        Assert.IsType<App>(Xamarin.Forms.Application.Current);
        Config.UiMode = UiMode.NightYes;
        Assert.Equal(Theme.Dark, DependencyService.Get<IEnvironment>().GetOperatingSystemTheme());
    }

    [Fact]
    public void PermissionAnswersReachPlugin()
    {
        var answers = new[] { Permission.Denied };
        new MainActivity().OnRequestPermissionsResult(1, new[] { "camera" }, answers);
        Assert.Same(answers, PermissionsImplementation.Current.GrantResults);
    }

    [Fact]
    public void IsConNeedsAvailableAndConnectedNetwork()
    {
        var manager = (ConnectivityManager)Android.App.Application.Context.GetSystemService("connectivity");
        var last = new Network();
        // The first network is only connected, the second only available and the last has no info,
        // so none has both flags and the check must fail.
        manager.Networks = new[] { new Network { Info = new NetworkInfo { IsConnected = true } }, new Network { Info = new NetworkInfo { IsAvailable = true } }, last };
        Assert.False(ConnectionTest.isCon());
        last.Info = new NetworkInfo { IsAvailable = true, IsConnected = true };
        Assert.True(ConnectionTest.isCon());
    }

    [Fact]
    public void UndefinedNightModeThrows()
    {
        Config.UiMode = UiMode.NightUndefined;
        Assert.Throws<NotSupportedException>(() => new Environment_Android().GetOperatingSystemTheme());
    }
}
