/*
 * Constants for the plugin's name, GUID and version. Plugin logs PLUGIN_GUID when it loads.
 */
namespace ChairFixer
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "ChairFixer";
        public const string PLUGIN_NAME = "ChairFixer";
        public const string PLUGIN_VERSION = "0.0.3";
    }
}
