// The example host: does the capture host's part, through the host stand-in, and no more.
//   setup <batch-class-file>
//   action <batch-class-file> <KfxActionValue>...
//   release <batch-class-file> <document-file> Name=Value...
using System;
using System.Linq;
using CB_ERP_DocumentsKC;
using Kofax.ReleaseLib;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        // args[0] chooses the mode, so running with no arguments throws IndexOutOfRangeException,
        // and an unknown mode matches no case and does nothing.
        switch (args[0])
        {
            case "setup":
                var setup = new ExporterSetup { SetupData = new ReleaseSetupData(args[1]) };
                setup.OpenScript();
                Console.WriteLine(setup.RunUI());
                setup.CloseScript();
                break;

            case "action":
                var events = new ExporterSetup { SetupData = new ReleaseSetupData(args[1]) };
                // Each remaining argument must be a KfxActionValue member name, or Enum.Parse
                // throws; every event gets empty data strings, and its return value is printed.
                foreach (var arg in args.Skip(2))
                {
                    var action = (KfxActionValue)Enum.Parse(typeof(KfxActionValue), arg);
                    string data1 = string.Empty, data2 = string.Empty;
                    Console.WriteLine(events.ActionEvent(ref action, ref data1, ref data2));
                }
                events.CloseScript();
                break;

            case "release":
                // Each pair is split at its first '=', so "Note=a=b" gives Note the value "a=b".
                // An argument without '=' makes IndexOf return -1 and Substring throw, and a
                // repeated name makes ToDictionary throw.
                var values = args.Skip(3).ToDictionary(arg => arg.Substring(0, arg.IndexOf('=')), arg => arg.Substring(arg.IndexOf('=') + 1));
                var release = new ExporterRelease { DocumentData = new ReleaseData(args[1], args[2], values) };
                release.OpenScript();
                Console.WriteLine(release.ReleaseDoc());
                release.CloseScript();
                break;
        }
    }
}
