using BrainChallenger.FENTEFEN.Views;

// Components share static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrainChallenger.Tests;

/// <summary>
/// Renders RouteLayout as the app does, with SetBlur answered by bUnit's JS interop and the saved
/// record kept in a folder of its own.
/// </summary>
public abstract class AppTest : BunitContext
{
    protected readonly IRenderedComponent<RouteLayout> App;

    protected AppTest()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);
        App = Render<RouteLayout>();
    }

    protected void Open(string button) => App.FindAll("button").First(b => b.TextContent.Trim() == button).Click();

    /// <summary>
    /// Presses the key whose label is the text, or whose icon's name holds it.
    /// </summary>
    protected void Press(string key) => App.FindAll(".div-btn").First(b =>
        b.TextContent.Trim() == key || b.QuerySelector("img")?.GetAttribute("src")?.Contains(key) == true).Click();

    protected void Back() => App.InvokeAsync(MainActivity.BackPressed).Wait();
}
