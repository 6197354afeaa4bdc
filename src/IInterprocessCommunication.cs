using System.Runtime.InteropServices;

namespace IxriLia
{
    /// <summary>
    /// Defines an IPC method
    /// </summary>
    [ComVisible(false)]
    public interface IInterprocessCommunication 
    {
        /// <summary>
        /// Process simple data with just pass and failure indications.
        /// @param key The key that was passed in during the start of the module process.
        /// @param request The XML request to be processed.
        /// @param response The OUT parameter that the module will store its response in. This response should be valid XML.
        /// @return Returns an integer indicating whether the method passed or failed. Currently, a response of 0 means that the method passed and anything else is a failure to 
        /// get the response.
        /// </summary>
        int Process(string key, string request, out string response);
    }

}
