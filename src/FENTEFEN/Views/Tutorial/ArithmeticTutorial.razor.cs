/*
 * Shows an overlay that explains the arithmetic game, in English by default or in Persian. The
 * overlay is hidden by an inline display style until ShowTutorial is called. The constructor
 * stores the instance in the static Tutorial field so other code can call ShowTutorial and
 * HideTutorial. Showing also blurs ".div-body" through the JavaScript function SetBlur, and hiding
 * clears that blur. Each language panel has a heading that switches to the other language by
 * setting the lanuage field and re-rendering. HideTutorial returns whether the overlay was
 * actually open.
 */
namespace BrainChallenger.FENTEFEN.Views.Tutorial
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Components;
    using global::Microsoft.AspNetCore.Components.Forms;
    using global::Microsoft.AspNetCore.Components.Routing;
    using global::Microsoft.AspNetCore.Components.Web;
    using global::Microsoft.AspNetCore.Components.Web.Virtualization;
    using global::Microsoft.JSInterop;
    using global::BrainChallenger;
    using global::BrainChallenger.FENTEFEN;
    using global::BrainChallenger.FENTEFEN.Views;
    using global::BrainChallenger.FENTEFEN.Views.Tutorial;
    public partial class ArithmeticTutorial : ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The outer div's style is the visibility field, so changing that one string shows or
            // hides the whole overlay including the Close button.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "div-tutorial");
            __builder.AddAttribute(2, "style", 
#nullable restore
#line 4 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
                visibility

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(3, "b-cwmk9zos54");
#nullable restore
#line 5 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
 // Only the exact value "persian" selects this branch; every other value, including the initial
 // "english", falls to the English panel.
 if(lanuage == "persian")
{

#line default
#line hidden
#nullable disable
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "div-pr-text");
            __builder.AddAttribute(6, "b-cwmk9zos54");
            __builder.AddMarkupContent(7, "<p style=\"animation-delay:.5s;\" b-cwmk9zos54>توی این بازی یکسری معادلات و مسائل به شما نشون داده میشه که باید جوابشون رو بنویسید</p>\r\n\r\n            ");
            __builder.AddMarkupContent(8, "<p style=\"animation-delay:1.5s;\" b-cwmk9zos54>توی این بازی 3 بار فرصت خطا دارید و اگر 3 بار جواب اشتباه بدید امتیازی که تا اون زمان گرفتید از دست میره و دوباره باید از اول شروع کنید</p>\r\n\r\n            ");
            __builder.AddMarkupContent(9, "<p style=\"animation-delay:2.5s;\" b-cwmk9zos54>\r\n                تعداد استرایک های شما با علامت\r\n                <svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 500.08 493.25\" b-cwmk9zos54><path style=\"fill:red;\" d=\"M283.25,246.62l51.49-51.49a23.48,23.48,0,0,0,0-33.21h0a23.48,23.48,0,0,0-33.21,0L250,213.41l-51.49-51.49a23.48,23.48,0,0,0-33.21,0h0a23.48,23.48,0,0,0,0,33.21l51.49,51.49-51.49,51.49a23.48,23.48,0,0,0,0,33.21h0a23.48,23.48,0,0,0,33.21,0L250,279.83l51.49,51.49a23.48,23.48,0,0,0,33.21,0h0a23.48,23.48,0,0,0,0-33.21Z\" b-cwmk9zos54></path></svg>\r\n                در گوشه بالا سمت راست نمایش داده میشه\r\n            </p>\r\n\r\n            ");
            // Inside the Persian panel, this heading reads "English" and clicking it calls English
            // to switch the panel.
            __builder.OpenElement(10, "h1");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(11, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 15 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
                     English

#line default
#line hidden
#nullable disable
            ));
            __builder.AddAttribute(12, "b-cwmk9zos54");
            __builder.AddContent(13, "English");
            __builder.CloseElement();
            __builder.CloseElement();
#nullable restore
#line 18 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
}
else
{

#line default
#line hidden
#nullable disable
            // English panel: the same three-paragraph layout with staggered animation delays of
            // .5s, 1.5s and 2.5s, ending in a heading that switches to Persian.
            __builder.OpenElement(14, "div");
            __builder.AddAttribute(15, "class", "div-en-text");
            __builder.AddAttribute(16, "b-cwmk9zos54");
            __builder.AddMarkupContent(17, "<p style=\"animation-delay:.5s;\" b-cwmk9zos54>In this game, you will be showed a series of equations and problems that you have to write the answers to.</p>\r\n\r\n            ");
            __builder.AddMarkupContent(18, "<p style=\"animation-delay:1.5s;\" b-cwmk9zos54>In this game, you have 3 chances to make a mistake, and if you answer wrong answer 3 times, the points you got until then will be lost and you have to start from the beginning.</p>\r\n\r\n            ");
            __builder.AddMarkupContent(19, "<p style=\"animation-delay:2.5s;\" b-cwmk9zos54>\r\n                The number of your strikes is displayed with a\r\n                <svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 500.08 493.25\" b-cwmk9zos54><path style=\"fill:red;\" d=\"M283.25,246.62l51.49-51.49a23.48,23.48,0,0,0,0-33.21h0a23.48,23.48,0,0,0-33.21,0L250,213.41l-51.49-51.49a23.48,23.48,0,0,0-33.21,0h0a23.48,23.48,0,0,0,0,33.21l51.49,51.49-51.49,51.49a23.48,23.48,0,0,0,0,33.21h0a23.48,23.48,0,0,0,33.21,0L250,279.83l51.49,51.49a23.48,23.48,0,0,0,33.21,0h0a23.48,23.48,0,0,0,0-33.21Z\" b-cwmk9zos54></path></svg>\r\n                in the upper right corner\r\n            </p>\r\n\r\n            ");
            // Clicking this heading calls Persian, which re-renders with the Persian panel.
            __builder.OpenElement(20, "h1");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(21, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 28 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
                     Persian

#line default
#line hidden
#nullable disable
            ));
            __builder.AddAttribute(22, "b-cwmk9zos54");
            __builder.AddMarkupContent(23, "پارسی");
            __builder.CloseElement();
            __builder.CloseElement();
#nullable restore
#line 31 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
}

#line default
#line hidden
#nullable disable
            // The Close button is rendered after either language panel; its click handler calls
            // HideTutorial and discards the returned bool.
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "class", "div-close");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(26, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 33 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
                     () => HideTutorial()

#line default
#line hidden
#nullable disable
            ));
            __builder.AddAttribute(27, "b-cwmk9zos54");
            __builder.AddMarkupContent(28, "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 500.08 493.25\" b-cwmk9zos54><path class=\"cls-1\" d=\"M123.91,432l-91-165.1a42,42,0,0,1,0-40.58l91-165.1a42,42,0,0,1,36.82-21.75H339.35a42,42,0,0,1,36.82,21.75l91,165.1a42,42,0,0,1,0,40.58l-91,165.1a42,42,0,0,1-36.82,21.75H160.73A42,42,0,0,1,123.91,432Z\" b-cwmk9zos54></path></svg>\r\n        ");
            __builder.AddMarkupContent(29, "<b b-cwmk9zos54>Close</b>");
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998
#nullable restore
#line 39 "G:\BrainChallenger\FENTEFEN\Views\Tutorial\ArithmeticTutorial.razor"
       
    /// <summary>
    /// Holds one of exactly two style strings; HideTutorial compares against "display:block;"
    /// literally, so ShowTutorial must keep setting that exact text.
    /// </summary>
    private string visibility = "display:none;";
    /// <summary>
    /// Only compared against "persian" in the markup, so any other value shows English.
    /// </summary>
    private string lanuage = "english";

    /// <summary>
    /// Most recently constructed instance, used by outside code to open or close the overlay
    /// without a component reference.
    /// </summary>
    public static ArithmeticTutorial Tutorial;

    public ArithmeticTutorial()
    {
        Tutorial = this;
    }

    /// <summary>
    /// Waits for SetBlur to finish (blur radius 4) before re-rendering, so the overlay appears
    /// after the background is blurred; being async void, callers cannot await it or catch errors
    /// from the JavaScript call.
    /// </summary>
    public async void ShowTutorial()
    {
        visibility = "display:block;";
        await Js.InvokeVoidAsync("SetBlur",".div-body",4);
        StateHasChanged();
    }

    /// <summary>
    /// Acts only when the overlay is open: it starts clearing the blur without awaiting, hides the
    /// overlay, re-renders, and returns true. Calling it again returns false with no JavaScript
    /// call, because visibility is then "display:none;".
    /// </summary>
    public bool HideTutorial()
    {
        if (visibility == "display:block;")
        {
            Js.InvokeVoidAsync("SetBlur", ".div-body", 0);
            visibility = "display:none;";
            StateHasChanged();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Click handler for the "English" heading; re-renders so the markup branch flips to the
    /// English panel.
    /// </summary>
    private void English() {
        lanuage = "english";
        StateHasChanged();
    }

    /// <summary>
    /// Click handler for the "پارسی" heading; sets the only value the markup treats as Persian.
    /// </summary>
    private void Persian() {
        lanuage = "persian";
        StateHasChanged();
    }

#line default
#line hidden
#nullable disable
        /// <summary>
        /// Set by dependency injection after construction, so ShowTutorial and HideTutorial reached
        /// through the static Tutorial field need the component to have been attached first.
        /// </summary>
        [Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime Js { get; set; }
    }
}
#pragma warning restore 1591
