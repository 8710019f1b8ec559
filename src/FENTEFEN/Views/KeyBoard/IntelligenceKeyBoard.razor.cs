/*
 * Renders a hexagon-key keypad that builds an answer string for the intelligence game and checks
 * it against the current level. Character keys append to Answer through KeyBoardClicked, and the
 * Backspace and Enter keys go through KeyBoardActionClick. Enter compares Answer with
 * IntelligenceLevels.Answer for Game.model.Level. On a match it reports success, advances Game a
 * level and clears Answer; otherwise it reports failure and keeps the typed text. BuildRenderTree
 * draws the answer box and fourteen keys, each laid out by RenderKey.
 */
using BrainChallenger.FENTEFEN.Solutions;
using static BrainChallenger.FENTEFEN.Views.Intelligence.IntelligenceGame;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;

namespace BrainChallenger.FENTEFEN.Views.KeyBoard;

public class IntelligenceKeyBoard : ComponentBase
{
    private enum ActionClickMode
    {
        Enter, BackSpace,
    }

    /// <summary>
    /// Added as an empty attribute on every element and inside every markup string, so that the
    /// component's isolated CSS selectors match them.
    /// </summary>
    private const string CssScope = "b-i5k9lukvzz";

    private const string Separator = "\r\n\r\n    ";

    /// <summary>
    /// Drawn inside each key before its label or icon; it carries the scope attribute itself
    /// because it is inserted as raw markup rather than built through the builder.
    /// </summary>
    private const string HexagonSvg = $"<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 500.08 493.25\" {CssScope}><path class=\"cls-1\" d=\"M123.91,432l-91-165.1a42,42,0,0,1,0-40.58l91-165.1a42,42,0,0,1,36.82-21.75H339.35a42,42,0,0,1,36.82,21.75l91,165.1a42,42,0,0,1,0,40.58l-91,165.1a42,42,0,0,1-36.82,21.75H160.73A42,42,0,0,1,123.91,432Z\" {CssScope}></path></svg>\r\n\r\n        ";

    [Inject]
    private IJSRuntime Js { get; set; }

    /// <summary>
    /// Holds the text typed for the current level; it is empty at start and again after each
    /// correct Enter.
    /// </summary>
    private string Answer = "";

    private void KeyBoardClicked(string str)
    {
        // Caps input at the expected answer's length: with a three-character expected answer, a
        // fourth click is ignored. The limit is read again on each click, so it follows level
        // changes.
        if (Answer.Length < IntelligenceLevels.Answer(Game.model.Level).Length)
        {
            Answer += str;
        }
    }

    private void KeyBoardActionClick(ActionClickMode mode)
    {
        switch (mode)
        {
            // Backspace drops the last character and returns, and does nothing on an empty Answer;
            // every other mode falls through to the Enter check below.
            case ActionClickMode.BackSpace:

                if (Answer.Length > 0)
                {
                    Answer = Answer.Remove(Answer.Length - 1, 1);
                }

                return;
        }

        // This is an exact, case-sensitive comparison with the level's expected answer, read
        // before LevelUp changes the level.
        if (Answer == IntelligenceLevels.Answer(Game.model.Level))
        {
            Game.ShowStatus(AnswerStatus.True);
            Game.LevelUp();

            // Cleared only on success, so the next level starts empty; a wrong answer leaves the
            // text in place for editing with Backspace.
            Answer = "";

            StateHasChanged();
        }
        else
        {
            Game.ShowStatus(AnswerStatus.False);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "div-body");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "div-answer");
        builder.AddAttribute(5, CssScope);
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, CssScope);
        builder.OpenElement(8, "p");
        builder.AddAttribute(9, CssScope);
        builder.AddContent(10, Answer);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(11, Separator);
        RenderKey(builder, 12, "btn1", () => KeyBoardClicked("1"), Text("1"));
        builder.AddMarkupContent(13, Separator);
        RenderKey(builder, 14, "btn13", () => KeyBoardActionClick(ActionClickMode.BackSpace), Icon("ic_backspace"));
        builder.AddMarkupContent(15, Separator);
        RenderKey(builder, 16, "btn2", () => KeyBoardClicked("2"), Text("2"));
        builder.AddMarkupContent(17, Separator);
        RenderKey(builder, 18, "btn3", () => KeyBoardClicked("3"), Text("3"));
        builder.AddMarkupContent(19, Separator);
        RenderKey(builder, 20, "btn4", () => KeyBoardClicked("4"), Text("4"));
        builder.AddMarkupContent(21, Separator);
        RenderKey(builder, 22, "btn5", () => KeyBoardClicked("A"), Text("A"));
        builder.AddMarkupContent(23, Separator);
        RenderKey(builder, 24, "btn6", () => KeyBoardClicked("5"), Text("5"));
        builder.AddMarkupContent(25, Separator);
        RenderKey(builder, 26, "btn7", () => KeyBoardClicked("6"), Text("6"));
        builder.AddMarkupContent(27, Separator);
        RenderKey(builder, 28, "btn8", () => KeyBoardClicked("8"), Text("8"));
        builder.AddMarkupContent(29, Separator);
        RenderKey(builder, 30, "btn9", () => KeyBoardClicked("7"), Text("7"));
        builder.AddMarkupContent(31, Separator);
        RenderKey(builder, 32, "btn10", () => KeyBoardClicked("9"), Text("9"));
        builder.AddMarkupContent(33, Separator);
        RenderKey(builder, 34, "btn11", () => KeyBoardClicked("B"), Text("B"));
        builder.AddMarkupContent(35, Separator);
        RenderKey(builder, 36, "btn12", () => KeyBoardClicked("0"), Text("0"));
        builder.AddMarkupContent(37, Separator);
        RenderKey(builder, 38, "btn14", () => KeyBoardActionClick(ActionClickMode.Enter), Icon("ic_enter"));

        builder.CloseElement();
    }

    private void RenderKey(RenderTreeBuilder builder, int sequence, string cssClass, Action onClick, string content)
    {
        // The region gives each key its own sequence space, so every key can reuse the inner
        // numbers 0 to 4 without colliding with its siblings.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "div-btn " + cssClass);
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(3, CssScope);
        // AddMarkupContent inserts raw HTML, so Text and Icon are given only fixed literals and
        // tag their element with the scope attribute.
        builder.AddMarkupContent(4, HexagonSvg + content);
        builder.CloseElement();
        builder.CloseRegion();
    }

    private static string Text(string text) => $"<b {CssScope}>{text}</b>";

    private static string Icon(string name) => $"<img src=\"Images/KeyBoard/{name}.svg\" {CssScope}>";
}
