/*
 * Checks the document type expression. In the setup dialog, the field menu inserts {name}
 * placeholders, the preview label shows them as @name, DocumentType gives the indexed {0} form,
 * and unknown names turn the text red. The shared EvaluateDocumentType.Instance maps names to
 * indices by the fields given to UpdateMenu and throws FormatException on bad text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CB_ERP_DocumentsKC.Dialog;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class WorkflowTests
    {
        [Fact]
        public void TheSetupMenuBuildsTheDocumentTypeAndItsPreview()
        {
            using (var dialog = new SetupDialog(new ExporterSettings(new ReleaseSetupData(Host.BatchClass()))))
            {
                var text = Host.Control<TextBox>(dialog, "txtDocumentType");
                ToolStripItemCollection menu = Host.Control<ContextMenuStrip>(dialog, "popupMenuDocumentType").Items;
                // Three items, as many as the batch class has index fields; the first two insert
                // Vendor and Number.
                Assert.Equal(3, menu.Count);

                menu[0].PerformClick();
                // Setting SelectedText puts the separator at the caret, after the first
                // placeholder.
                text.SelectedText = "-";
                menu[1].PerformClick();
                Assert.Equal("{Vendor}-{Number}", text.Text);
                Assert.Equal("@Vendor-@Number", Host.Control<Label>(dialog, "txtSampleDocumentType").Text);
                Assert.Equal("{0}-{1}", dialog.DocumentType);
                dialog.DocumentType = "{1}";
                Assert.Equal("{Number}", text.Text);

                text.Text = "{Customer}";
                Assert.Equal(Color.Red, text.ForeColor);
            }
        }

        [Fact]
        public void UnknownFieldsAndMalformedExpressionsDoNotEvaluate()
        {
            // Sets the known fields on the shared instance; only names and their order matter, so
            // the values are empty.
            EvaluateDocumentType.Instance.UpdateMenu(new ContextMenuStrip(), null, new[] { new KfxIndexValue("Vendor", string.Empty), new KfxIndexValue("Number", string.Empty) });
            var values = new[] { new KfxIndexValue("Vendor", "ACME"), new KfxIndexValue("Number", "17") };
            Assert.Equal("INV {1} {0}", EvaluateDocumentType.Instance.Normalize("INV {Number} {Vendor}"));
            Assert.Equal("INV 17 ACME", EvaluateDocumentType.Instance.Evaluate("INV {1} {0}", values));

            foreach (string text in new[] { "{Customer}", "{Vendor", "Vendor}", "{2}" })
            {
                // {2} fails because only two fields, indices 0 and 1, were given.
                Assert.Throws<FormatException>(() => EvaluateDocumentType.Instance.Evaluate(EvaluateDocumentType.Instance.Normalize(text), values));
            }
            // An index that Localize cannot map stays as it is.
            Assert.Equal("{2}", EvaluateDocumentType.Instance.Localize("{2}"));
        }
    }
}
