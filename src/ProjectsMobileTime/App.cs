/*
 * Xamarin.Forms application whose main page is an empty content page.
 */
using Xamarin.Forms;

namespace ProjectsMobileTime
{
    public class App : Application
    {
        public App()
        {
            MainPage = new ContentPage();
        }
    }
}
