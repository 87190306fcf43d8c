/*
 * Event data holding two integers fixed at construction and exposed through read-only getters; the
 * code gives no meaning to either.
 */
using System;

public sealed class IntPairEventArgs : EventArgs
{
    private Int32 firstValue;

    private Int32 secondValue;

    public IntPairEventArgs(Int32 firstValue, Int32 secondValue)
    {
        this.firstValue = firstValue;
        this.secondValue = secondValue;
    }

    public Int32 GetFirstValue()
    {
        return this.firstValue;
    }

    public Int32 GetSecondValue()
    {
        return this.secondValue;
    }
}
