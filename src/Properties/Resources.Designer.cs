namespace PXLayerHandling.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("PXLayerHandling.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap HTMLSubmit
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HTMLSubmit")));
            }
        }
    }
}
