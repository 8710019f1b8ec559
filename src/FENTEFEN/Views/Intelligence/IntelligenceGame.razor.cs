/*
 * Blazor component for one level of the intelligence game. It draws an answer banner, a header
 * with a back button and the level number, the question image, a keyboard, and the tutorial and
 * celebration overlays. The constructor stores the instance in the static Game field and sets the
 * layout's back handler. OnInitialized reads the level from the router data. LevelUp moves the
 * level forward and saves it through IntelligenceManager. ShowStatus clears the banner and sets it
 * again 100 ms later.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BrainChallenger.FENTEFEN.Libraries;
using BrainChallenger.FENTEFEN.Solutions;
using BrainChallenger.FENTEFEN.Views.KeyBoard;
using BrainChallenger.FENTEFEN.Views.Shared;

namespace BrainChallenger.FENTEFEN.Views.Intelligence;

public class IntelligenceGame : ComponentBase
{
    /// <summary>
    /// None draws no banner; True and False each draw their own message.
    /// </summary>
    public enum AnswerStatus { True, False, None }

    /// <summary>
    /// Scoped CSS attribute added to every element and markup string, so the component's isolated
    /// styles match them.
    /// </summary>
    private const string Scope = "b-33bn7zas4v";

    [Inject] private IJSRuntime Js { get; set; }

    /// <summary>
    /// Each new instance overwrites this field, so it always refers to the most recently built
    /// game.
    /// </summary>
    public static IntelligenceGame Game;

    public IntelligenceGameViewModel model = new();

    private AnswerStatus status = AnswerStatus.None;

    public IntelligenceGame()
    {
        Game = this;
        // The back action closes the tutorial first. If nothing was hidden, it closes the
        // celebration dialog. Only when neither hide call returns true does it go back to the
        // level list.
        RouteLayout.OnBack = () =>
        {
            bool hide = Tutorial.IntelligenceTutorial.Tutorial.HideTutorial();

            if (!hide)
                hide = CelebrationDialog.Dialog.HideDialog();

            if(!hide)
                RouteLayout.Router.NavigationTo("Intelligence");
        };
    }

    protected override void OnInitialized()
    {
        // Router data must be numeric text within Int16 range, for example "7" gives level 7. Null
        // data or non-numeric text throws here.
        model.Level = Convert.ToInt16(RouteLayout.Router.Data.ToString());
        StateHasChanged();
    }

    protected override void OnAfterRender(bool firstRender)
    {
        // Runs only on the first render and only when IsRecordRelated is false. It resets the
        // saved level to 1 and opens the tutorial.
        if (firstRender && !IntelligenceManager.IsRecordRelated)
        {
            IntelligenceManager.SetLevel(1);
            Tutorial.IntelligenceTutorial.Tutorial.ShowTutorial();
            StateHasChanged();
        }
    }

    public void LevelUp()
    {
        // For example, if TopLevel were 10, level 9 becomes 10 and is saved. At level 10 the else
        // branch runs.
        if (model.Level < IntelligenceLevels.TopLevel)
        {
            model.Level++;
            IntelligenceManager.SetLevel(model.Level);
            StateHasChanged();
        }
        else
        {
            // Only the first solve of the top level shows the celebration; once TopLevel + 1 is
            // stored, solving it again just returns to the list.
            if(IntelligenceManager.GetLevel() > IntelligenceLevels.TopLevel)
                RouteLayout.Router.NavigationTo("Intelligence");
            else CelebrationDialog.Dialog.ShowDialog(".div-body");

            // Saved after the check above, so the first top-level solve still sees a stored value
            // of TopLevel or lower and shows the dialog.
            IntelligenceManager.SetLevel(IntelligenceLevels.TopLevel + 1);
        }
    }

    /// <summary>
    /// Because the method is async void, the caller cannot await it or catch its exceptions.
    /// Resetting to None first removes the banner, so two identical results in a row still produce
    /// a new banner element.
    /// </summary>
    public async void ShowStatus(AnswerStatus s)
    {
        status = AnswerStatus.None;

        StateHasChanged();

        await Task.Delay(100);

        status = s;

        StateHasChanged();
    }

    /// <summary>
    /// The render tree is built by hand. Sequence numbers are fixed constants, and each branch of
    /// the status check uses its own number.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Answer feedback
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "div-status");
        builder.AddAttribute(2, Scope);
        if (status == AnswerStatus.False)
            builder.AddMarkupContent(3, $"<div class=\"div-wrong\" {Scope}><b {Scope}>Wrong answer</b></div>");
        else if (status == AnswerStatus.True)
            builder.AddMarkupContent(4, $"<div class=\"div-success\" {Scope}><b {Scope}>Correct</b></div>");
        builder.CloseElement();
        builder.AddMarkupContent(5, "\r\n\r\n");

        // Game body
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "div-body");
        builder.AddAttribute(8, Scope);

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "div-header");
        builder.AddAttribute(11, Scope);

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "div-back");
        builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RouteLayout.Router.NavigationTo("Intelligence")));
        builder.AddAttribute(15, Scope);
        builder.AddMarkupContent(16, $"<img src=\"Images/Shared/ic_back.svg\" {Scope}>");
        builder.CloseElement();
        builder.AddMarkupContent(17, "\r\n\r\n        ");

        builder.OpenElement(18, "b");
        builder.AddAttribute(19, Scope);
        builder.AddContent(20, "Level : ");
        builder.AddContent(21, model.Level);
        builder.CloseElement();

        builder.CloseElement();
        builder.AddMarkupContent(22, "\r\n\r\n    ");

        builder.OpenElement(23, "img");
        builder.AddAttribute(24, "src", "Images/Intelligence/Levels/" + model.ImageName);
        builder.AddAttribute(25, "class", "img-question");
        builder.AddAttribute(26, Scope);
        builder.CloseElement();
        builder.AddMarkupContent(27, "\r\n\r\n    ");

        // The keyboard gets no parameters from this component.
        builder.OpenComponent<IntelligenceKeyBoard>(28);
        builder.CloseComponent();

        builder.CloseElement();
        builder.AddMarkupContent(29, "\r\n\r\n");

        // Overlays
        builder.OpenComponent<Tutorial.IntelligenceTutorial>(30);
        builder.CloseComponent();
        builder.AddMarkupContent(31, "\r\n\r\n");

        builder.OpenComponent<CelebrationDialog>(32);
        builder.CloseComponent();
    }
}
