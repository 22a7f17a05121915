/*
 * Two panel kinds, Scope and Legend, numbered 0 and 1.
 */
namespace Ixlano.ST.Charting
{
    public enum KeyPanelType
    {
        Scope,
        Legend
    }
}
