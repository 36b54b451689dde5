/*
 * Reports whether any network known to the connectivity manager is both available and connected.
 */
using Android.App;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Android.Content;
namespace ProjectsMobileTime
{
    public static class ConnectionTest
    {
        public static bool isCon()
        {
            var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService("connectivity");
            var networks = connectivityManager.GetAllNetworks();

            foreach (Network network in networks)
            {
                // An exception from one network is swallowed, so the check moves on to the next
                // network instead of failing.
                try
                {
                    NetworkInfo netInfo = connectivityManager.GetNetworkInfo(network);
                    if (netInfo == null || !netInfo.IsAvailable)
                        continue;
                    if (netInfo.IsConnected)
                        return true;
                }
                catch { }
            }

            // Reached when there are no networks, or none of them is both available and connected.
            return false;
        }
    }
}
