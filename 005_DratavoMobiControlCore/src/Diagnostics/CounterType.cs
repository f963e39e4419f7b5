/*
 * Kinds of counter: a raw quantity, a rate, or an average duration.
 */
namespace Dratavo.MobiControl.Core.Diagnostics
{
    enum CounterType
    {
        Quantitative = 0,
        Rate,
        AverageDuration
    }
}
