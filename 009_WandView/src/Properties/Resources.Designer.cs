namespace WandView.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("WandView.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string TARGA_WEBSERVICE_CONN_FAIL => ResourceManager.GetString("TARGA_WEBSERVICE_CONN_FAIL", Culture);

        internal static string TARGA_WEBSERVICE_RESULT_NOT_FOUND => ResourceManager.GetString("TARGA_WEBSERVICE_RESULT_NOT_FOUND", Culture);
    }
}
