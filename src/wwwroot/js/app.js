// Blurs the element that the selector finds behind an overlay; 0 removes the blur.
function SetBlur(selector, px) {
    const element = document.querySelector(selector);
    if (element) element.style.filter = px ? `blur(${px}px)` : "";
}

// The Escape key stands for the phone's back key.
document.addEventListener("keydown", e => {
    if (e.key === "Escape") DotNet.invokeMethodAsync("BrainChallenger", "BackPressed");
});
