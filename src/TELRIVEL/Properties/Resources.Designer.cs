namespace TELRIVEL.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("TELRIVEL.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The help file's name, looked for in the application folder.
        /// </summary>
        internal static string HELPFILENAME
        {
            get { return ResourceManager.GetString("HELPFILENAME"); }
        }
    }
}
