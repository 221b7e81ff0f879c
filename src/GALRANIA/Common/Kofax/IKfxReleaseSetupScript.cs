using System.Runtime.InteropServices;
using Kofax.ReleaseLib;
using ReleaseLib=Kofax.ReleaseLib;

namespace GALRANIA.Common.Kofax
{
    /// <summary>
    /// Dispatch-only COM interface the capture host calls at setup time. Per the member comments,
    /// the host sets SetupData, then calls OpenScript, RunUI and finally CloseScript. ActionEvent
    /// takes its arguments by ref, so the host can read back any values the script changes.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKfxReleaseSetupScript 
    {

        // The host application sets the SetupData object when the setup script starts.
        ReleaseLib.ReleaseSetupData SetupData { get; set; }

        // The host application calls the OpenScript method when the setup script starts.
        ReleaseLib.KfxReturnValue OpenScript();

        // The host application calls the RunUI method after calling the OpenScript method.
        ReleaseLib.KfxReturnValue RunUI();

        // The host application calls the CloseScript method after saving the setup completely.
        ReleaseLib.KfxReturnValue CloseScript();

        // The host application calls the ActionEvent method when the setup script
        // triggers various events. Your script can handle these events as needed.
        ReleaseLib.KfxReturnValue ActionEvent(ref ReleaseLib.KfxActionValue intActionId, ref string strData1, ref string strData2);
    }
}
