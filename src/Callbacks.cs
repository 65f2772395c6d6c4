/*
 * Declares the delegate shapes for dialog, overlay, API, answer and timer callbacks.
 */
using System.Text.Json.Nodes;

namespace Real_Ear_Training_PC
{
    public delegate void DialogCallback();
    public delegate void OverlayCallback(Form overlay);
    public delegate void ApiCallback(int code, JsonObject result);
    public delegate void AfterAnswerCallback(bool correct);
    public delegate void TimerCallback(double elapsed, int total, Form form);
}
