/*
 * Holds the keyboard's injected JavaScript runtime and two static callbacks, shared by every
 * instance, that report number-key strings and backspace or enter actions.
 */
using System;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BrainChallenger.FENTEFEN.Views.KeyBoard
{
    public partial class ArithmeticKeyBoard
    {
        [Inject]
        private IJSRuntime Js { get; set; } = null!;

        /// <summary>
        /// Starts null, so invoking it needs a null check until something assigns it.
        /// </summary>
        public static Action<string>? NumClicked;

        public static Action<ActionType>? ActionClicked;

        public enum ActionType
        {
            BackSpace,
            Enter
        }
    }
}
