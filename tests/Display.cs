using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit.Sdk;

[assembly: XDisplay]

/// <summary>
/// Opens Mono's connection to the X display before the first window of the run, trying again if it
/// fails. Mono's WinForms opens it once, in a static constructor, and keeps that failure: the first
/// attempt fails now and then while other X servers start on the same machine, and every window
/// test of the run then fails at once, although an attempt right after succeeds.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly)]
sealed class XDisplayAttribute : BeforeAfterTestAttribute
{
    static bool opened;

    public override void Before(MethodInfo test) => Open();

    /// <summary>Also called by a test class whose constructor opens a window (it runs before Before).</summary>
    public static void Open()
    {
        if (opened || Environment.GetEnvironmentVariable("DISPLAY") == null) return;
        opened = true;
        // XplatUI's static constructor takes the X11 driver that this makes.
        MethodInfo driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")?
            .GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        for (int attempt = 0; driver != null && attempt < 10; attempt++)
        {
            try { driver.Invoke(null, null); return; }
            catch (TargetInvocationException) { Thread.Sleep(200); }
        }
    }
}
