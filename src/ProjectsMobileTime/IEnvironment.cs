/*
 * Contract to report the operating system's light or dark theme, either synchronously or
 * asynchronously.
 */
using System.Threading.Tasks;

namespace ProjectsMobileTime
{
    public enum Theme { Light, Dark }

    public interface IEnvironment
    {
        Task<Theme> GetOperatingSystemThemeAsync();
        Theme GetOperatingSystemTheme();
    }
}
