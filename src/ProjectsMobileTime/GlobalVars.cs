/*
 * Holds one static string setting that is shared across the whole process.
 */
namespace ProjectsMobileTime
{
    public static class GlobalVars
    {
        public static string RootSetting;
    }
}
