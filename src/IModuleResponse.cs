using System.Linq;
using System.Runtime.InteropServices;

namespace IxriLia
{
    /// <summary>
    /// A Module Response COM interface. This is what is implemented by the .Net component
    /// and exposed to COM.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [GuidAttribute("00DF57E4-0965-487f-8708-EDBDBE2FDFC0")]
    public interface IModuleResponse
    {
        /// <summary>
        /// Gets the HTTP status code of the response
        /// @return The response code of the response
        /// </summary>
        [DispId(1)]
        int GetStatusCode();
        
        /// <summary>
        /// Gets the Status text of the response.
        /// @return The Status description of the response.
        /// </summary>
        [DispId(2)]
        string GetStatusDescription();
        
        /// <summary>
        /// Gets the XML response as a string from the original request.
        /// @Return The XML response as a string from the original request.
        /// </summary>
        [DispId(3)]
        string GetResponseText();

        /// <summary>
        /// Gets the response length of the XML response from the original request.
        /// @Return The length of the XML response from the original request.
        /// </summary> 
        [DispId(4)]
        int GetResponseLength();
    }

}
