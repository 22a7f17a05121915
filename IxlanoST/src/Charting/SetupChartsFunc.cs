/*
 * Delegate type with no parameters and no return value.
 */
namespace Ixlano.ST.Charting
{
    public delegate void SetupChartsFunc();
}
