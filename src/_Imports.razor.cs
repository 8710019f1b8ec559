/*
 * Supplies shared using directives so Razor components under the BrainChallenger namespace can
 * refer to the view, tutorial, arithmetic, home, intelligence and operator namespaces without
 * their own imports. The class itself produces no markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using BrainChallenger.FENTEFEN.Views;
using BrainChallenger.FENTEFEN.Views.Tutorial;

#pragma warning disable 1591

namespace BrainChallenger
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
    using global::BrainChallenger.FENTEFEN.Views;
    using global::BrainChallenger.FENTEFEN.Views.Arithmetic;
    using global::BrainChallenger.FENTEFEN.Views.Arithmetic.Components;
    using global::BrainChallenger.FENTEFEN.Views.Home;
    using global::BrainChallenger.FENTEFEN.Views.Intelligence;
    using global::BrainChallenger.FENTEFEN.Views.Operators;
    using global::BrainChallenger.FENTEFEN.Views.Tutorial;
    public partial class _Imports : Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Left empty on purpose: rendering this component adds nothing to the render tree, and it
        /// exists only to carry the imports above to the other components.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
        #pragma warning restore 1998
        [Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime Js { get; set; }
    }
}
#pragma warning restore 1591
