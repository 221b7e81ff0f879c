using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALRANIA.Common.Kofax;

namespace GALRANIA.Common
{
    /// <summary>
    /// Expressions over index values. The user sees and edits fields by name, as in
    /// "INV-{Vendor}-{Number}"; the stored (normalized) form refers to them by position in the
    /// order given to UpdateMenu, as in "INV-{0}-{1}", which Evaluate fills with the values in the
    /// same order.
    /// </summary>
    internal class EvaluateText
    {
        private string[] m_Names = new string[0];

        /// <summary>
        /// One menu item per index field; its Tag holds the text that UpdateText inserts.
        /// </summary>
        internal void UpdateMenu(ContextMenuStrip menu, EventHandler handler, KfxIndexValue[] values)
        {
            m_Names = values.Select(value => value.Name).ToArray();
            menu.Items.Clear();
            foreach (KfxIndexValue value in values)
            {
                menu.Items.Add(new ToolStripMenuItem(value.Name, null, handler) { Tag = "{" + value.Name + "}" });
            }
        }

        internal static void UpdateText(TextBox textBox, ToolStripMenuItem item)
        {
            textBox.SelectedText = (string)item.Tag;
            textBox.Focus();
        }

        /// <summary>
        /// Unknown names stay as they are, so Evaluate rejects them.
        /// </summary>
        internal string Normalize(string text)
        {
            return Regex.Replace(text, @"\{([^{}]*)\}", match =>
            {
                int position = Array.IndexOf(m_Names, match.Groups[1].Value);
                return position < 0 ? match.Value : "{" + position + "}";
            });
        }

        internal string Localize(string text)
        {
            return Regex.Replace(text, @"\{(\d+)\}", match =>
            {
                int position = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                return position < m_Names.Length ? "{" + m_Names[position] + "}" : match.Value;
            });
        }

        /// <summary>
        /// Throws FormatException on a malformed expression or a position without a value.
        /// </summary>
        internal string Evaluate(string normalized, KfxIndexValue[] values)
        {
            return string.Format(CultureInfo.InvariantCulture, normalized, values.Select(value => (object)value.Value).ToArray());
        }
    }

    /// <summary>
    /// The workflow document type expression of the setup dialog and the release.
    /// </summary>
    internal class EvaluateDocumentType : EvaluateText
    {
        internal static readonly EvaluateDocumentType Instance = new EvaluateDocumentType();
    }
}
