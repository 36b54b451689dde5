/*
 * Reports the Android system's light or dark theme through IEnvironment. The assembly attribute
 * registers it with the Xamarin.Forms dependency service so shared code can resolve it. The async
 * method wraps the synchronous lookup in an already completed task.
 */
using System;
using ProjectsMobileTime;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(MyNamespace.Android.Environment_Android))]

namespace MyNamespace.Android
{
    public class Environment_Android : IEnvironment
    {
        public Task<Theme> GetOperatingSystemThemeAsync()
        {
            return Task.FromResult(GetOperatingSystemTheme());
        }

        public Theme GetOperatingSystemTheme()
        {
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Froyo)
            {
                // Masking UiMode keeps only the night bits, so other UI mode flags such as the
                // device type do not affect the comparison.
                var uiModeFlags = Plugin.CurrentActivity.CrossCurrentActivity.Current.AppContext.Resources.Configuration.UiMode & global::Android.Content.Res.UiMode.NightMask;
                // Any other night value, such as an undefined night mode, throws
                // NotSupportedException instead of choosing a theme.
                if (uiModeFlags == global::Android.Content.Res.UiMode.NightNo)
                    return Theme.Light;
                else if (uiModeFlags == global::Android.Content.Res.UiMode.NightYes)
                    return Theme.Dark;
                else
                    throw new NotSupportedException(String.Format("UiMode {0} not supported", uiModeFlags));
            }
            else
            {
                // Versions older than Froyo fall back to Light.
                return Theme.Light;
            }
        }
    }
}
