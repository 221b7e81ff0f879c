/*
 * Lets the user see, install and remove the connector's licence. Each button works through a new
 * Activation for the exporter, which reads the saved licence file itself. ShowStatus then reads
 * the file again, so the label always reflects what is on disk. A pasted licence that fails
 * verification leaves any saved one untouched and shows a message instead.
 */
using System;
using System.Windows.Forms;
using CB_ERP_DocumentsKC;

namespace GALRANIA.Common
{
    /// <summary>
    /// Shows the licence status of the connector, takes a pasted licence and removes a saved one.
    /// </summary>
    internal class ActivationDialog : Form
    {
        private readonly Label lblStatus = new Label { Dock = DockStyle.Top, Height = 50 };
        private readonly TextBox txtLicense = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>
        /// With right-to-left flow, the first button added, Close, sits at the right edge.
        /// </summary>
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };

        internal ActivationDialog()
        {
            Text = ExporterSettings.Exporter.Label + " - License";
            Size = new System.Drawing.Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Utilities.BackgroundColor;
            Button btnClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            Button btnRemove = new Button { Text = "&Remove" };
            Button btnActivate = new Button { Text = "&Activate" };
            btnRemove.Click += btnRemove_Click;
            btnActivate.Click += btnActivate_Click;
            pnlButtons.Controls.AddRange(new Control[] { btnClose, btnRemove, btnActivate });
            // Windows Forms docks controls in reverse collection order. The bottom panel and top
            // label therefore take their space first, and txtLicense, added first, fills what is
            // left without being covered.
            Controls.AddRange(new Control[] { txtLicense, lblStatus, pnlButtons });
            // With CancelButton set and Close carrying DialogResult.Cancel, either Escape or the
            // Close button ends the dialog when it is shown modally.
            CancelButton = btnClose;
            ShowStatus();
        }

        private void ShowStatus()
        {
            var activation = new Activation(ExporterSettings.Exporter);
            // This uses the whole LicenseLevel, not the caller's bit. A licence for any product
            // therefore shows Production or Expiring here, even where the release would treat the
            // calling product as unlicensed.
            var status = activation.GetStatus(activation.LicenseLevel);
            // The expiry date is appended only for Expiring and Expired, since Production has no
            // date and Demonstration has no licence.
            lblStatus.Text = ExporterSettings.Exporter.Label + Environment.NewLine + "Status: " + status + (status == Activation.Status.Production || status == Activation.Status.Demonstration ? string.Empty : " (" + activation.ExpirationDate.ToShortDateString() + ")") + Environment.NewLine + "Paste a licence below:";
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (new Activation(ExporterSettings.Exporter).Activate(txtLicense.Text))
            {
                ShowStatus();
            }
            else
            {
                MessageBox.Show("The licence could not be verified for this connector. Nothing was saved.", Text);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Deactivate deletes any saved file and resets the level even when the file never
            // verified.
            new Activation(ExporterSettings.Exporter).Deactivate();
            ShowStatus();
        }
    }
}
