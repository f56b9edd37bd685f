/*
 * Values parsed from the command line that choose the updater's action and manager.
 */
namespace DMS.Updater
{
    public enum UpdateAction
    {
        Download,
        Force,
        Patch
    }
    
    public enum UpdateMode
    {
        Offline,
        Online
    }
}
