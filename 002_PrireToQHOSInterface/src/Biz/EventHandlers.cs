/*
 * Callback signatures for error and progress text, each passing one message string.
 */
namespace PrireTo.QHOS.Interface.Biz
{
    public delegate void ErrorHandler(string errorMessage);
    public delegate void ProgressHandler(string progressMessage);
}
