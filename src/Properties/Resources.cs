/*
 * Gives lazy access to the assembly's embedded resources through one shared ResourceManager and
 * exposes the bitmap stored under the name mil.
 */
namespace Millionaire.Properties
{
    // Ресурсы проекта: фон главного окна
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and kept in the static field for every
                // later call.
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Millionaire.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap mil
        {
            get
            {
                // GetObject returns null when no resource has that name, and the cast passes the
                // null through.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("mil");
            }
        }
    }
}
