/*
 * Edits a set of export settings: the SAP logon data on the first tab, and the image format,
 * repository and archiving scenario on the second. The owner fills the form through the internal
 * properties and reads them back after an OK result. The constructor loads the batch's index
 * fields and TIFF formats into the lists. After Load, a timer tick works out the license status,
 * which sets the caption and the m_Production flag. OK runs ValidateExportSettings, which checks
 * the connection tab first and then the archiving tab, and throws at the first problem after
 * moving focus to the bad control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;

namespace CB_ERP_DocumentsKC.Dialog
{
   public partial class SetupDialog : Form
   {
      /// <summary>
      /// The designer's caption with its {0}/{1}/{2} placeholders, kept on the first Caption call
      /// because Text is overwritten after that.
      /// </summary>
      private string m_CaptionFormat;
      private readonly KfxApplication m_Caller;

      private ArchivingScenario m_ArchivingScenario;

      #region ExportSettings
      readonly Sap.Connector m_Connector = new Sap.Connector();
      /// <summary>
      /// Set by InitExportConnectorSettings. When false, ValidateExportSettings allows only TIFF
      /// with format 2.
      /// </summary>
      private bool m_Production;

      /// <summary>
      /// Holds an empty string first, then each index field name in order. The barcode lists are
      /// filled from it, and the barcode setters check saved names against it.
      /// </summary>
      private readonly List<string> m_IndexFieldNames = new List<string>();
      /// <summary>
      /// One entry per index field, pairing the name with "@" plus the name. It feeds the document
      /// type menu and the sample evaluation.
      /// </summary>
      private readonly KfxIndexValue[] m_IndexFieldValues = new KfxIndexValue[0];

      #region Connection tab page

      internal int TabPageIndex
      {
         get
         {
            return tabWindow.SelectedIndex;
         }
         set
         {
            tabWindow.SelectedIndex = value;
         }
      }

      internal string ClientNumber
      {
         get
         {
            return txtClientNumber.Text.Trim();
         }
         set
         {
            txtClientNumber.Text = value.Trim();
         }
      }

      internal bool Debug
      {
         get
         {
            return chkDebug.Checked;
         }
         set
         {
            chkDebug.Checked = value;
         }
      }

      internal bool Log
      {
         get
         {
            return chkLog.Checked;
         }
         set
         {
            chkLog.Checked = value;
         }
      }

      internal string UserName
      {
         get
         {
            return txtUserName.Text.Trim();
         }
         set
         {
            txtUserName.Text = value.Trim();
         }
      }

      internal string Password
      {
         get
         {
            return txtPassword.Text.Trim();
         }
         set
         {
            txtPassword.Text = value.Trim();
         }
      }

      internal string SapServer
      {
         get
         {
            return txtSapServer.Text.Trim();
         }
         set
         {
            txtSapServer.Text = value.Trim();
         }
      }

      /// <summary>
      /// The getter casts the NumericUpDown's decimal to int, so any fraction is dropped. The
      /// setter throws if the value is outside the control's Minimum and Maximum, which are 0 and
      /// 100 unless set elsewhere.
      /// </summary>
      internal int SystemNumber
      {
         get
         {
            return (int) txtSystemNumber.Value;
         }
         set
         {
            txtSystemNumber.Value = value;
         }
      }

      internal string GatewayHost
      {
         get
         {
            return txtGatewayHost.Text.Trim();
         }
         set
         {
            txtGatewayHost.Text = value.Trim();
         }
      }

      internal string GatewayService
      {
         get
         {
            return txtGatewayService.Text.Trim();
         }
         set
         {
            txtGatewayService.Text = value.Trim();
         }
      }

      internal string Language
      {
         get
         {
            return lstLanguage.Text.Trim();
         }
         set
         {
            lstLanguage.Text = value.Trim();
         }
      }

      #endregion

      #region Archving tab page

      #region image file type

      /// <summary>
      /// lstFileType is Sorted with the items "PDF" and "TIFF", so index 0 is PDF. Any other index,
      /// including -1 when nothing is selected, reads as Tif.
      /// </summary>
      internal ExporterSettings.ImageFileType FileType
      {
         get
         {
            return lstFileType.SelectedIndex == 0 ?  ExporterSettings.ImageFileType.Pdf : ExporterSettings.ImageFileType.Tif;
         }
         set
         {
            lstFileType.SelectedIndex = value == ExporterSettings.ImageFileType.Pdf ? 0 : 1;
         }
      }

      /// <summary>
      /// Returns the ImageFormat of the selected item, or -1 when no item is selected.
      /// </summary>
      internal int TifFormat
      {
         get
         {
            return 0 <= lstTifFormat.SelectedIndex ? ((KfxImageFileFormat)lstTifFormat.SelectedItem).ImageFormat : -1;
         }
         // If the stored value is -1, format 5 is tried first and then format 0. If neither exists
         // in the list, the selection stays as it is. An explicit value that is not in the list
         // also leaves the selection unchanged.
         set
         {
            if (-1 != value)
            {
               SelectTifFormat(value);
            }
            else if (!SelectTifFormat(5))
            {
               SelectTifFormat(0);
            }
         }
      }

      /// <summary>
      /// Does a linear search by ImageFormat and selects the first match. It returns false, without
      /// changing the selection, when there is no match.
      /// </summary>
      private bool SelectTifFormat(int format)
      {
         foreach (KfxImageFileFormat kfxImageFileFormat in lstTifFormat.Items)
         {
            if (kfxImageFileFormat.ImageFormat == format)
            {
               lstTifFormat.SelectedItem = kfxImageFileFormat;
               return true;
            }
         }
         return false;
      }

      #endregion
      internal string DocumentClass
      {
         get
         {
            return lstDocumentClass.Text.Trim();
         }
         set
         {
            lstDocumentClass.Text = value.Trim();
         }
      }

      internal string RepositoryId
      {
         get
         {
            return txtContentRepositoryID.Text.Trim();
         }
         set
         {
            txtContentRepositoryID.Text = value.Trim();
         }
      }

      internal ArchivingScenario ArchivingScenario
      {
         get
         {
            return m_ArchivingScenario;
         }
         // Checking a radio button raises its CheckedChanged handler, which stores the scenario
         // again and runs EnableScenarios. If that button is already checked, no event fires and
         // the controls are not refreshed. A value outside the three cases is stored, but no
         // button changes.
         set
         {
            m_ArchivingScenario = value;

            switch (m_ArchivingScenario)
            {
               case ArchivingScenario.LateBarcode:
                  radLateBarcode.Checked = true;
                  break;
               case ArchivingScenario.EarlyBarcode:
                  radEarlyBarcode.Checked = true;
                  break;
               case ArchivingScenario.EarlyWorkflow:
                  radEarlyWorkflow.Checked = true;
                  break;
            }
         }
      }

      internal string LateBarcode
      {
         get
         {
            return lstLateBarcode.Text.Trim();
         }
         // The value must not be null, because Trim is called on it. A name that is not among the
         // batch's index fields is shown in red. For example, a saved "Invoice" with no such field
         // turns red, and ValidateExportSettings then blocks OK while the late barcode scenario is
         // active.
         set
         {
            lstLateBarcode.Text = value.Trim();
            lstLateBarcode.ForeColor = m_IndexFieldNames.Contains(lstLateBarcode.Text) ? lblLateBarcode.ForeColor : Color.Red;
         }
      }
      
      internal bool CheckInternalBarcode
      {
         get
         {
            return chkInternalBarcode.Checked;
         }
         set
         {
            chkInternalBarcode.Checked = value;
         }
      }
      
      internal string EarlyBarcode
      {
         get
         {
            return lstEarlyBarcode.Text.Trim();
         }
         set
         {
            lstEarlyBarcode.Text = value.Trim();
            lstEarlyBarcode.ForeColor = m_IndexFieldNames.Contains(lstEarlyBarcode.Text) ? lblEarlyBarcode.ForeColor : Color.Red;
         }
      }
      
      internal bool CheckExternalBarcode
      {
         get
         {
            return chkExternalBarcode.Checked;
         }
         set
         {
            chkExternalBarcode.Checked = value;
         }
      }

      /// <summary>
      /// The box shows the Localize form of the value, and the getter returns the Normalize form,
      /// so a value goes in and comes out through these two conversions.
      /// </summary>
      internal string DocumentType
      {
         get
         {
            return GALRANIA.Common.EvaluateDocumentType.Instance.Normalize(txtDocumentType.Text);
         }
         set
         {
            txtDocumentType.Text = GALRANIA.Common.EvaluateDocumentType.Instance.Localize(value);
         }
      }

      #endregion
      #endregion
      #region Construction

      /// <summary>
      /// InitializeComponent must run first, because every later step fills controls it creates.
      /// </summary>
      internal SetupDialog(KfxReleaseSettings releaseSettings)
      {
         InitializeComponent();

         m_Caller = releaseSettings.Caller;

         BackColor = GALRANIA.Common.Utilities.BackgroundColor;

         lstTifFormat.Items.AddRange(releaseSettings.ImageMultiPageFileFormats);

         // This array replaces the empty one set at its declaration. The menu is built from it
         // before the barcode lists are filled.
         m_IndexFieldValues = releaseSettings.DocumentIndexFields.Select(field => new KfxIndexValue(field.Name, "@" + field.Name)).ToArray();
         EvaluateDocumentType.Instance.UpdateMenu(popupMenuDocumentType, popupMenuDocumentType_ItemClick, m_IndexFieldValues);

         // The leading empty entry gives both barcode lists a blank choice. An empty selection is
         // refused later by ValidateExportSettings.
         m_IndexFieldNames = new List<string>(new[] { string.Empty });
         m_IndexFieldNames.AddRange(releaseSettings.DocumentIndexFields.Select(field => field.Name));

         lstLateBarcode.Items.AddRange(m_IndexFieldNames.ToArray());
         lstEarlyBarcode.Items.AddRange(m_IndexFieldNames.ToArray());
      }

      private void SetupDialog_Load(object sender, EventArgs e)
      {
         m_Connector.Setup(false, false);

         Caption(string.Empty);
         // The dialog can then be widened up to the screen width, but its height is fixed at the
         // designed size.
         MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Size.Height);
         MinimumSize = new Size(Size.Width, Size.Height);

         // These are static events, so they are removed again in FormClosing; otherwise the static
         // events would keep calling into the closed dialog.
         GALRANIA.Common.Activation.Activated += OnRefreshActivated;
         GALRANIA.Common.Activation.Deactivated += OnRefreshActivated;
         // The license check is deferred to the first timer tick, so Load returns and the form
         // appears before the work runs under a wait cursor.
         timerInit.Start();
      }

      /// <summary>
      /// The timer is stopped at once, so the check runs only once. Later refreshes come from the
      /// activation events.
      /// </summary>
      private void timerInit_Tick(object sender, EventArgs e)
      {
         timerInit.Stop();
         InitExportConnectorSettings();
      }

      private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
      {
         GALRANIA.Common.Activation.Deactivated -= OnRefreshActivated;
         GALRANIA.Common.Activation.Activated -= OnRefreshActivated;

         m_Connector.Close();
      }

      private void OnRefreshActivated(object sender, EventArgs e)
      {
         InitExportConnectorSettings();
      }

      /// <summary>
      /// The cursor in effect before the call is restored in finally, even if the license lookup
      /// throws.
      /// </summary>
      private void InitExportConnectorSettings()
      {
         Cursor cursor = Cursor.Current;
         Cursor.Current = Cursors.WaitCursor;
         try
         {
            m_Production = false;
            var activation = new GALRANIA.Common.Activation(ExporterSettings.Exporter);
            string activated;
            var licenseLevel = GALRANIA.Common.Utilities.GetLicenseLevel(activation.LicenseLevel, m_Caller);
            // Production and Expiring both set m_Production. Expired and any other status leave it
            // false. For example, with Expiring the caption suffix becomes " - Trial mode (" plus
            // the short expiration date plus ")".
            switch (activation.GetStatus(licenseLevel))
            {
               case GALRANIA.Common.Activation.Status.Production:
                  activated = "";
                  m_Production = true;
                  break;
               case GALRANIA.Common.Activation.Status.Expired:
                  activated = " - Trial mode (Expired)";
                  break;
               case GALRANIA.Common.Activation.Status.Expiring:
                  activated = " - Trial mode (" + activation.ExpirationDate.ToShortDateString() + ")";
                  m_Production = true;
                  break;
               default:
                  activated = " - Demonstration mode";
                  break;
            }

            Caption(activated);
         }
         finally
         {
            Cursor.Current = cursor;
         }
      }

      /// <summary>
      /// Fills the caption as {0} = exporter label, {1} = assembly version and {2} = activation
      /// suffix. With the designed caption and " - Demonstration mode", the title ends in "- Setup
      /// - Demonstration mode".
      /// </summary>
      private void Caption(string activated)
      {
         if (string.IsNullOrEmpty(m_CaptionFormat))
         {
            m_CaptionFormat = Text;
         }

         Text = string.Format(m_CaptionFormat, ExporterSettings.Exporter.Label, GALRANIA.Common.Utilities.GetAssemblyVersion(GetType()), activated);
      }
      #endregion
      #region Connection

      /// <summary>
      /// The same checks as OK are applied to the connection fields first. Their exceptions, like
      /// any thrown by TestConnection, end up in the message box below.
      /// </summary>
      private void btnTestConnection_Click(object sender, EventArgs e)
      {
         using (new WaitCursor(this))
         {
            try
            {
               CheckConnectionSettings();

               m_Connector.TestConnection(ClientNumber, UserName, Password, SapServer, SystemNumber, GatewayHost,
                                          GatewayService, Language);

               // A successful test is reported by throwing an exception with a success text, so
               // both outcomes share the one message box. The catch then enables the button again
               // in both cases.
               btnTestConnection.Enabled = false;
               throw new Exception("Connection succeesful.");
            }
            catch (Exception exception)
            {
               MessageBox.Show(exception.Message, Text);
               btnTestConnection.Enabled = true;
            }
         }
      }

      #endregion
      #region Archiving

      /// <summary>
      /// Only the TIFF choice uses a TIFF format, so the format list is disabled for PDF.
      /// </summary>
      private void lstFileType_SelectedIndexChanged(object sender, EventArgs e)
      {
         lstTifFormat.Enabled = ExporterSettings.ImageFileType.Tif == FileType;
      }

      /// <summary>
      /// Unchecking a radio button raises its own CheckedChanged event as well, and that event
      /// returns here early. Only the button that becomes checked passes on its scenario.
      /// </summary>
      private void radLateBarcode_CheckedChanged(object sender, EventArgs e)
      {
         if (!radLateBarcode.Checked)
         {
            return;
         }
         radioScenario_CheckedChanged(ArchivingScenario.LateBarcode);
      }

      private void radEarlyBarcode_CheckedChanged(object sender, EventArgs e)
      {
         if (!radEarlyBarcode.Checked)
         {
            return;
         }
         radioScenario_CheckedChanged(ArchivingScenario.EarlyBarcode);
      }

      private void radEarlyWorkflow_CheckedChanged(object sender, EventArgs e)
      {
         if (!radEarlyWorkflow.Checked)
         {
            return;
         }
         radioScenario_CheckedChanged(ArchivingScenario.EarlyWorkflow);
      }

      private void radioScenario_CheckedChanged(ArchivingScenario archivingScenario)
      {
         m_ArchivingScenario = archivingScenario;
         EnableScenarios();
      }

      /// <summary>
      /// Enables the controls of the selected scenario and disables those of the other two.
      /// ValidateExportSettings uses the Enabled state of the barcode lists to decide which barcode
      /// to require.
      /// </summary>
      private void EnableScenarios()
      {
         lblLateBarcode.Enabled = ArchivingScenario == ArchivingScenario.LateBarcode;
         lstLateBarcode.Enabled = ArchivingScenario == ArchivingScenario.LateBarcode;
         chkInternalBarcode.Enabled = ArchivingScenario == ArchivingScenario.LateBarcode;
         lblEarlyBarcode.Enabled = ArchivingScenario == ArchivingScenario.EarlyBarcode;
         lstEarlyBarcode.Enabled = ArchivingScenario == ArchivingScenario.EarlyBarcode;
         chkExternalBarcode.Enabled = ArchivingScenario == ArchivingScenario.EarlyBarcode;
         txtSampleDocumentType.Enabled = ArchivingScenario == ArchivingScenario.EarlyWorkflow;
         lblDocumentType.Enabled = ArchivingScenario == ArchivingScenario.EarlyWorkflow;
         txtDocumentType.Enabled = ArchivingScenario == ArchivingScenario.EarlyWorkflow;
         btnDocumentType.Enabled = ArchivingScenario == ArchivingScenario.EarlyWorkflow;
      }

      private void lstLateBarcode_SelectedIndexChanged(object sender, EventArgs e)
      {
      }

      private void lstEarlyBarcode_SelectedIndexChanged(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// A document type that Evaluate cannot handle turns the box red, and ValidateExportSettings
      /// refuses red text whatever scenario is selected.
      /// </summary>
      private void txtDocumentType_TextChanged(object sender, EventArgs e)
      {
         try
         {
            txtSampleDocumentType.Text = GALRANIA.Common.EvaluateDocumentType.Instance.Evaluate(GALRANIA.Common.EvaluateDocumentType.Instance.Normalize(txtDocumentType.Text), m_IndexFieldValues);
            txtDocumentType.ForeColor = lblDocumentType.ForeColor;
         }
         catch
         {
            txtSampleDocumentType.Text = string.Empty;
            txtDocumentType.ForeColor = Color.Red;
         }
      }

      /// <summary>
      /// The button's Location is relative to its group box. Adding the positions of the group box,
      /// the tab page and the tab control gives form client coordinates, and the button's height
      /// places the menu just below the button.
      /// </summary>
      private void btnDocumentType_Click(object sender, EventArgs e)
      {
         var menuLocation = btnDocumentType.Location;
         menuLocation.Offset(0, btnDocumentType.Height);
         menuLocation.Offset(grpArchivingScenario.Location);
         menuLocation.Offset(tabArchiving.Location);
         menuLocation.Offset(tabWindow.Location);
         popupMenuDocumentType.Show(PointToScreen(menuLocation));
      }

      private void popupMenuDocumentType_ItemClick(object sender, EventArgs e)
      {
         GALRANIA.Common.EvaluateText.UpdateText(txtDocumentType, (ToolStripMenuItem)sender);
      }

      #endregion
      #region Buttons

      /// <summary>
      /// F1 is handled here and returns true, so the key is treated as processed and goes no
      /// further.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         if (Keys.F1 == keyData)
         {
            Help();
            return true;
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }

      private void SetupDialog_HelpButtonClicked(object sender, CancelEventArgs e)
      {
         Help();
      }

      private void btnHelp_Click(object sender, EventArgs e)
      {
         Help();
      }

      private static void Help()
      {
         System.Diagnostics.Process.Start("http://dorrenia.com/erp/erp-help/");
      }

      private void btnLicense_Click(object sender, EventArgs e)
      {
         new GALRANIA.Common.ActivationDialog().ShowDialog();
      }

      /// <summary>
      /// DialogResult is reset to None first, so a failed validation keeps the dialog open. Only a
      /// full pass sets OK, which closes the modal dialog.
      /// </summary>
      private void btnOK_Click(object sender, EventArgs e)
      {
         try
         {
            DialogResult = DialogResult.None;
            ValidateExportSettings();
            DialogResult = DialogResult.OK;
         }
         catch (Exception exception)
         {
            MessageBox.Show(exception.Message, Text);
         }
      }

      /// <summary>
      /// The checks run in this order, and each failing check selects its tab, focuses the control
      /// and throws. Tab 0 holds the connection fields and tab 1 the archiving fields.
      /// </summary>
      private void ValidateExportSettings()
      {
         CheckConnectionSettings();

         // A TIFF choice with no selected format gives TifFormat -1.
         if (ExporterSettings.ImageFileType.Tif == FileType && -1 == TifFormat)
         {
            tabWindow.SelectedIndex = 1;
            lstTifFormat.Focus();
            throw new Exception("The tiff format is not defined.");
         }

         // Without a production or expiring license, PDF is refused and TIFF must use format 2.
         if (!m_Production)
         {
            if (ExporterSettings.ImageFileType.Tif != FileType)
            {
               tabWindow.SelectedIndex = 1;
               lstFileType.Focus();
               throw new Exception("The connector has not been activated." + Environment.NewLine + Environment.NewLine + "The PDF image file type is not available.");
            }

            if (2 != TifFormat)
            {
               tabWindow.SelectedIndex = 1;
               lstTifFormat.Focus();
               throw new Exception("The connector has not been activated." + Environment.NewLine + Environment.NewLine + "The only TIFF image file type available is Multipage TIFF - Uncompressed.");
            }
         }

         if (string.IsNullOrEmpty(DocumentClass))
         {
            tabWindow.SelectedIndex = 1;
            lstDocumentClass.Focus();
            throw new Exception("Please enter a Document class.");
         }

         if (string.IsNullOrEmpty(RepositoryId))
         {
            tabWindow.SelectedIndex = 1;
            txtContentRepositoryID.Focus();
            throw new Exception("Please enter a ArchiveLink Repositor ID.");
         }

         // The late barcode list is enabled only in the LateBarcode scenario, so the barcode is
         // required there only. Both a red, unknown name and an empty name fail.
         if (lstLateBarcode.Enabled)
         {
            if (Color.Red == lstLateBarcode.ForeColor || string.IsNullOrEmpty(LateBarcode))
            {
               tabWindow.SelectedIndex = 1;
               lstLateBarcode.Focus();
               throw new Exception("Please enter select a index field for Barcode.");
            }
         }

         if (lstEarlyBarcode.Enabled)
         {
            if (Color.Red == lstEarlyBarcode.ForeColor || string.IsNullOrEmpty(EarlyBarcode))
            {
               tabWindow.SelectedIndex = 1;
               lstEarlyBarcode.Focus();
               throw new Exception("Please enter select a index field for Barcode.");
            }
         }

         // A red document type fails even when the box is disabled. An empty value fails only
         // while the box is enabled, that is, in the EarlyWorkflow scenario.
         if (Color.Red == txtDocumentType.ForeColor || txtDocumentType.Enabled && string.IsNullOrEmpty(DocumentType))
         {
            tabWindow.SelectedIndex = 1;
            txtDocumentType.Focus();
            throw new Exception("Please enter a Workflow document type.");
         }
      }

      /// <summary>
      /// The checks run in the order client, user, password, language and then server. Gateway
      /// host, gateway service and system number are not checked here.
      /// </summary>
      private void CheckConnectionSettings()
      {
         if (string.IsNullOrEmpty(ClientNumber))
         {
            tabWindow.SelectedIndex = 0;
            txtClientNumber.Focus();
            throw new Exception("Please enter a Client number.");
         }

         if (string.IsNullOrEmpty(UserName))
         {
            tabWindow.SelectedIndex = 0;
            txtUserName.Focus();
            throw new Exception("Please enter a User name.");
         }

         if (string.IsNullOrEmpty(Password))
         {
            tabWindow.SelectedIndex = 0;
            txtPassword.Focus();
            throw new Exception("Please enter a Password.");
         }

         if (string.IsNullOrEmpty(Language))
         {
            tabWindow.SelectedIndex = 0;
            lstLanguage.Focus();
            throw new Exception("Please enter a two letter language code.");
         }

         if (string.IsNullOrEmpty(SapServer))
         {
            tabWindow.SelectedIndex = 0;
            txtSapServer.Focus();
            throw new Exception("Please enter a SAP server.");
         }
      }

      /// <summary>
      /// Turning Debug on also turns Log on. Turning Debug off leaves Log as it is.
      /// </summary>
      private void chkDebug_CheckedChanged(object sender, EventArgs e)
      {
         if (chkDebug.Checked)
         {
            chkLog.Checked = true;
         }
      }
      #endregion
   }
}
