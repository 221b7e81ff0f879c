namespace CB_ERP_DocumentsKC.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CB_ERP_DocumentsKC.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The info picture of the setup dialog's tool tips (a blank placeholder).
        /// </summary>
        internal static global::System.Drawing.Bitmap Info
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Info");
            }
        }
    }
}
