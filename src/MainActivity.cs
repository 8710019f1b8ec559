// On the phone, Android's OnBackPressed calls the back press here. In the browser that stands in for
// the phone's web view, the page's Escape key stands for the back key and calls BackPressed through
// JS interop (wwwroot/js/app.js).
using Microsoft.JSInterop;

namespace BrainChallenger;

public class MainActivity
{
    public static Action? BackClicked;

    [JSInvokable]
    public static void BackPressed()
    {
        BackClicked?.Invoke();
    }
}
