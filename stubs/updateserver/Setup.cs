// Stand-in for the setup program that the update server offers for download. UpdateBox saves the
// download in the temp folder under its setup file name and starts it with Process.Start just
// before the viewer exits; Mono runs a managed .exe itself. This stand-in installs nothing: it
// writes one console line saying that it ran, from which file.
// The served file is this program built by Mono's C# compiler (the README's recipe does it, from the
// repository root):
//   mcs -out:stubs/updateserver/www/supportdownload/26 stubs/updateserver/Setup.cs
using System;
using System.Reflection;

class Setup
{
    static void Main()
    {
        Console.WriteLine("Setup stand-in started from " + Assembly.GetExecutingAssembly().Location + "; nothing is installed.");
    }
}
