/*
 * Four action kinds whose members take the default values zero to three.
 */
namespace YUIAspNet.Website.Common
{
    public enum YUIAction
    {
        Download,
        Documentation,
        LiveDemo,
        Detail
    }
}
