/*
 * Reads and writes two string settings, DefaultDir and WatchDogDir, under one key in the local
 * machine hive.
 */
namespace DradaRo___Watch_Dog.Classes
{
    class clsRegistery
    {
        /// <summary>
        /// Callers must handle a null result; a value stored with a non-string type makes the cast
        /// throw.
        /// </summary>
        public string ReadDefaultDir()
        {
            // GetValue returns null when the key or the value is absent.
            string Data = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\DradaRo\\Watch Dog", "DefaultDir", null);

            return Data;
        }
        /// <summary>
        /// SetValue creates the key if it is absent; writing this hive usually needs administrator
        /// rights.
        /// </summary>
        public void SetDefaultDir(string Dir)
        {
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\DradaRo\\Watch Dog", "DefaultDir", Dir);
        }
        public string ReadDefaultWDDir()
        {
            string Data = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\DradaRo\\Watch Dog", "WatchDogDir", null);

            return Data;
        }
        public void SetDefaultWDDir(string Dir)
        {
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\DradaRo\\Watch Dog", "WatchDogDir", Dir);
        }
    }
}
