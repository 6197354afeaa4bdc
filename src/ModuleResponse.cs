/*
 * Holds one server reply as three fixed values set by the constructor, and exposes them through
 * getter methods to COM and .NET callers.
 */
using System.Runtime.InteropServices;

namespace IxriLia
{
    /// <summary>
    /// A response from the server: its HTTP status and its XML text.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ModuleResponse : IModuleResponse
    {
        private readonly int statusCode;
        private readonly string statusDescription;
        private readonly string responseText;

        public ModuleResponse(int statusCode, string statusDescription, string responseText)
        {
            this.statusCode = statusCode;
            this.statusDescription = statusDescription;
            this.responseText = responseText;
        }

        public int GetStatusCode() => statusCode;

        public string GetStatusDescription() => statusDescription;

        public string GetResponseText() => responseText;

        /// <summary>
        /// Counts the UTF-16 chars of the text, not its bytes, and throws NullReferenceException if
        /// the text given was null.
        /// </summary>
        public int GetResponseLength() => responseText.Length;
    }
}
