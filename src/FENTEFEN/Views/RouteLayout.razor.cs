/*
 * Serves as the single page routed at "/" and swaps between five child screens by a route string
 * instead of by URL. The constructor publishes the instance in the static Router field. Other code
 * calls NavigationTo through that field, optionally passing a Data payload for the next screen.
 * Each call triggers a re-render, and BuildRenderTree then picks the screen. Android back presses
 * reach this class through MainActivity.BackClicked, which forwards them to whatever handler is
 * currently stored in OnBack.
 */
using BrainChallenger.FENTEFEN.Views.Home;
using BrainChallenger.FENTEFEN.Views.Operators;
using BrainChallenger.FENTEFEN.Views.Arithmetic;
using BrainChallenger.FENTEFEN.Views.Intelligence;
using Microsoft.AspNetCore.Components;

namespace BrainChallenger.FENTEFEN.Views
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


    [Route("/")]
    public partial class RouteLayout : ComponentBase
    {
        /// <summary>
        /// Back-press handler swapped in by screens. The constructor's lambda calls it directly, so
        /// it must be assigned before the first back press reaches MainActivity.BackClicked.
        /// </summary>
        public static Action? OnBack;

        /// <summary>
        /// Holds the most recently constructed RouteLayout; every new instance overwrites it, and
        /// NavigationTo calls made through it target that instance.
        /// </summary>
        public static RouteLayout Router;

        /// <summary>
        /// Payload for the screen being navigated to; only the two-argument NavigationTo sets it,
        /// so the one-argument overload leaves the previous screen's value in place.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Must equal one of the five strings tested in BuildRenderTree; any other value renders an
        /// empty page.
        /// </summary>
        private string route = "Home";

        public RouteLayout()
        {
            Router = this;

            MainActivity.BackClicked = () =>
            {
                OnBack();
            };
        }

        public void NavigationTo(string route) {
            this.route = route;
            StateHasChanged();
        }

        public void NavigationTo(string route, object data) {
            this.route = route;
            this.Data = data;
            StateHasChanged();
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The checks are separate ifs, but the strings differ, so at most one screen renders;
            // each branch keeps its own sequence number (0 to 4) so the renderer treats a route
            // change as a different component.
            if(route == "Home")
            {
                __builder.OpenComponent<Home.Home>(0);
                __builder.CloseComponent();
            }

            if(route == "Operators")
            {
                __builder.OpenComponent<Operators.Operators>(1);
                __builder.CloseComponent();
            }

            if (route == "Arithmetic")
            {
                __builder.OpenComponent<Arithmetic.Arithmetic>(2);
                __builder.CloseComponent();
            }

            if (route == "Intelligence")
            {
                __builder.OpenComponent<IntelligenceLevel>(3);
                __builder.CloseComponent();
            }

            if (route == "IntelligenceGame")
            {
                __builder.OpenComponent<IntelligenceGame>(4);
                __builder.CloseComponent();
            }
        }

        [Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime Js { get; set; }
    }
}
