using System.Linq;
using System.Runtime.InteropServices;

namespace IxriLia
{
    /// <summary>
    /// A Module Client COM interface. This is what is implemented by the .Net component
    /// and exposed to COM.
    /// </summary>
    [GuidAttribute("AE7B4978-B7A2-40de-89D0-2A90DE179324")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModuleClient
    {
        /// <summary>
        /// Gets the unique ID from the server.
        /// @return The string representing the unique ID.
        /// </summary>
        [DispId(1)]
        string GetUniqueID();

        /// <summary>
        /// Gets a number of unique IDs from the server
        /// @param numberOfIds The number of Ids to retrieve from the server.
        /// @return A string array of the unique IDs.
        /// </summary>
        [DispId(2)]
        string[] GetUniqueIds(int numberOfIds);
        
        /// <summary>
        /// Gets the response from the server given a request XML.
        /// @param request The XML Request to send.
        /// @return An IModuleResponse representing the raw XML received by the server.
        /// </summary>
        [DispId(3)]
        IModuleResponse GetResponse(string request);
    }
}
