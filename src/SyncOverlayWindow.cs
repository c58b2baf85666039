/*
 * Builds a borderless, always-on-top badge with a rounded Border around a TextBlock.
 * UpdateState(true) sets the green label, moves the window to the primary screen's bottom-right
 * corner and shows it, while UpdateState(false) only hides it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvtaNia;

internal sealed class SyncOverlayWindow : Window
{
    private readonly Border _panel;
    private readonly TextBlock _text;

    public SyncOverlayWindow()
    {
        Width = 150;
        Height = 34;
        ShowInTaskbar = false;
        WindowStyle = WindowStyle.None;
        ResizeMode = ResizeMode.NoResize;
        // With transparency and a transparent window background, only the rounded Border paints,
        // so its corners stay cut.
        AllowsTransparency = true;
        Background = Brushes.Transparent;
        Topmost = true;
        // It is shown without activation or focus, so it never takes keyboard input from other
        // windows.
        ShowActivated = false;
        Focusable = false;

        _text = new TextBlock
        {
            Foreground = Brushes.White,
            FontSize = 12,
            FontWeight = FontWeights.Bold,
            VerticalAlignment = VerticalAlignment.Center,
            HorizontalAlignment = HorizontalAlignment.Center
        };

        _panel = new Border
        {
            CornerRadius = new CornerRadius(8),
            Padding = new Thickness(10, 6, 10, 6),
            Child = _text
        };

        Content = _panel;
    }

    public void UpdateState(bool enabled)
    {
        if (!enabled)
        {
            Hide();
            return;
        }

        _text.Text = "Mumu SYNC ON";
        _panel.Background = new SolidColorBrush(Color.FromArgb(220, 22, 163, 74));
        PositionBottomRight();
        if (!IsVisible)
        {
            Show();
        }
    }

    public void PositionBottomRight()
    {
        var area = System.Windows.Forms.Screen.PrimaryScreen!.Bounds;
        // Bounds are in pixels, so they are divided by the DPI scale to give device-independent units.
        var dpi = VisualTreeHelper.GetDpi(this);
        // For example, a screen 1920 wide at 100 percent gives Left = 1920 - 150 - 8 = 1762.
        Left = area.Right / dpi.DpiScaleX - Width - 8;
        Top = area.Bottom / dpi.DpiScaleY - Height - 8;
    }
}
