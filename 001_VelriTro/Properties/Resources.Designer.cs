namespace VelriTro.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("VelriTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap mainHead_personal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mainHead_personal"); }
        }

        internal static global::System.Drawing.Bitmap mainHead_company
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mainHead_company"); }
        }
    }
}
