/*
 * Starts the WPF application and shows the green sync badge at the primary screen's bottom-right
 * corner.
 */
using System;
using System.Windows;

namespace EvtaNia;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        var app = new Application();
        var overlay = new SyncOverlayWindow();
        overlay.UpdateState(true);
        app.Run();
    }
}
