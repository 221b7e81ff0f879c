/*
 * Declares two internal enums, in separate namespaces, whose members take implicit values from
 * zero.
 */
namespace GALRANIA.Common.Kofax
{
    enum KfxApplication
    {
        Capture,
        OldCapture,
        Express,
        TotalAgility
    }
}

namespace CB_ERP_DocumentsKC
{
    enum ArchivingScenario
    {
        EarlyBarcode,
        LateBarcode,
        EarlyWorkflow,
    }
}
