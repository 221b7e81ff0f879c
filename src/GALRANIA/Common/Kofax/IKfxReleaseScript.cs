using System.Runtime.InteropServices;
using Kofax.ReleaseLib;
using ReleaseLib=Kofax.ReleaseLib;

namespace GALRANIA.Common.Kofax
{
    /// <summary>
    /// Exposed to COM as a dispatch-only interface because the capture host binds to the release
    /// script late, by member name. Reordering or renaming members changes what the host finds, so
    /// each signature must stay exactly as declared. Every method reports its outcome through a
    /// KfxReturnValue rather than throwing, and DocumentData must be set before ReleaseDoc can work
    /// on a document.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKfxReleaseScript
    {
        // The host application passes a DocumentData object to the release DLL when the
        // host application opens the script.
        ReleaseLib.ReleaseData DocumentData { get; set; }

        // The host application calls the OpenScript method when the release script opens.
        //
        // Return KfxReturnValue.KFX_SUCCESS if it succeeds, otherwise 
        // KfxReturnValue.KFX_E_RELEASE_FAILED_FOR_DOCUMENT.
        ReleaseLib.KfxReturnValue OpenScript();

        // Your script performs the main release in the ReleaseDoc method. 
        //
        // If the host application tries to release the document more than once, 
        // the method can return accordingly. 
        //
        // Validate documents in the OnValidateField or OnValidateTable functions 
        // if they are part of upstream batch class. 
        // Validate documents in the OnDocumentReady function. 
        //
        // Return KfxReturnValue.KFX_SUCCESS if it succeeds, 
        // KfxReturnValue.KFX_E_RELEASE_FAILED_FOR_DOCUMENT if it fails for the document,
        // KfxReturnValue.KFX_E_RELEASE_FAILED_FOR_BATCH if it fails for the batch, or
        // KfxReturnValue.KFX_E_RELEASE_FAILED_ALL if it fails for all documents and pages.
        ReleaseLib.KfxReturnValue ReleaseDoc();

        // The host application calls the CloseScript method when it closes.
        //
        // Use the CloseScript method to communicate closure to an external application,
        // such as a document archiving application, that interfaces with the production
        // release script.
        //
        // Return KfxReturnValue.KFX_SUCCESS if it succeeds, otherwise 
        // KfxReturnValue.KFX_E_RELEASE_FAILED_FOR_DOCUMENT.
        ReleaseLib.KfxReturnValue CloseScript();
    }
}
