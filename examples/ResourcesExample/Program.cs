/*
 * Prints several designer strings from Resources, fills the label template's placeholder with 42,
 * then loads the splash bitmap and shield icon and prints their pixel sizes.
 */
using System;
using System.Drawing;
using AutoMate.AutoMate.WFD;

namespace ResourcesExample
{
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine(Resources.WFD_APPCAPTION);
            Console.WriteLine(Resources.TOOLBOX_GROUP0_NAME + ", " + Resources.TOOLBOX_GROUP1_NAME + ", " + Resources.TOOLBOX_GROUP2_NAME);
            Console.WriteLine(string.Format(Resources.WFD_DEFAULTLABELTEXT, 42));

            // Both using blocks dispose the images once their sizes are printed.
            using (Bitmap splash = Resources.SplashScreen)
            using (Icon shield = Resources.shield_32x32_XP)
            {
                Console.WriteLine("SplashScreen: {0}x{1}", splash.Width, splash.Height);
                Console.WriteLine("shield_32x32_XP: {0}x{1}", shield.Width, shield.Height);
            }
        }
    }
}
