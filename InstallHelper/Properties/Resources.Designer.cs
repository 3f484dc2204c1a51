namespace InstallHelper.Properties
{
    /// <summary>
    /// Strongly-typed resource class for Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("InstallHelper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap installtop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("installtop"); }
        }
    }
}
