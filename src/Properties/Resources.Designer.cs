namespace ScanMailFb.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ScanMailFb.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap home
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("home", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap back
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap play
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("play", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap facebook
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("facebook", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap run
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("run", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Search
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Search", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap process
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("process", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bd
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bd", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bmplogo
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bmplogo", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap _1266510044_question_frame
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("1266510044_question_frame", resourceCulture))); }
        }
    }
}
