/*
 * Renders a six-key hexagon operator pad that does no work itself. Each click is forwarded through
 * a static delegate: OperatorAction receives '/', '*', '+' or '-', and CallAction receives Enter
 * or BackSpace. Whatever code assigns these fields gets the clicks of every instance of the
 * component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;

namespace BrainChallenger.FENTEFEN.Views.KeyBoard;

public class OperatorsKeyBoard : ComponentBase
{
    private const string CssScope = "b-wu799qs5ce";

    private const string Separator = "\r\n\r\n    ";

    private const string HexagonSvg = $"<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 500.08 493.25\" {CssScope}><path class=\"cls-1\" d=\"M123.91,432l-91-165.1a42,42,0,0,1,0-40.58l91-165.1a42,42,0,0,1,36.82-21.75H339.35a42,42,0,0,1,36.82,21.75l91,165.1a42,42,0,0,1,0,40.58l-91,165.1a42,42,0,0,1-36.82,21.75H160.73A42,42,0,0,1,123.91,432Z\" {CssScope}></path></svg>\r\n\r\n        ";

    [Inject]
    private IJSRuntime Js { get; set; }

    /// <summary>
    /// Static and shared by all instances, so a later assignment replaces the earlier one. It must
    /// be assigned before a key is clicked, because Invoke is called on it directly.
    /// </summary>
    public static  Action<char> OperatorAction;

    public enum ActionType
    {
        BackSpace,Enter
    }

    public static Action<ActionType> CallAction;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "div-body");
        builder.AddAttribute(2, CssScope);

        RenderKey(builder, 3, "btn1", () => CallAction.Invoke(ActionType.Enter), "ic_enter");
        builder.AddMarkupContent(4, Separator);
        RenderKey(builder, 5, "btn2", () => OperatorAction.Invoke('/'), "ic_division");
        builder.AddMarkupContent(6, Separator);
        RenderKey(builder, 7, "btn3", () => CallAction.Invoke(ActionType.BackSpace), "ic_backspace");
        builder.AddMarkupContent(8, Separator);
        RenderKey(builder, 9, "btn4", () => OperatorAction.Invoke('*'), "ic_multiply");
        builder.AddMarkupContent(10, Separator);
        RenderKey(builder, 11, "btn5", () => OperatorAction.Invoke('+'), "ic_plus");
        builder.AddMarkupContent(12, Separator);
        RenderKey(builder, 13, "btn6", () => OperatorAction.Invoke('-'), "ic_negative");

        builder.CloseElement();
    }

    private void RenderKey(RenderTreeBuilder builder, int sequence, string cssClass, Action onClick, string iconName)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "div-btn " + cssClass);
        // With this component as receiver, Blazor re-renders it after each click. The lambda reads
        // the static field when the click happens, not when the key is rendered.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(3, CssScope);
        // Each key is the shared SVG followed by an icon image whose file name comes from the
        // iconName argument.
        builder.AddMarkupContent(4, $"{HexagonSvg}<img src=\"Images/KeyBoard/{iconName}.svg\" {CssScope}>");
        builder.CloseElement();
        builder.CloseRegion();
    }
}
