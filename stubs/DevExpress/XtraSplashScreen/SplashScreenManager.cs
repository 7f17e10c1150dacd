// Stand-in for DevExpress XtraSplashScreen (SplashScreenManager): the type the program's forms declare; it shows nothing.
namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
    }
}
