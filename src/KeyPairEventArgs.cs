/*
 * Event data holding a KeyState and two Keys values, all set once in the constructor and read back
 * through getters; nothing here changes them later.
 */
using System;
using System.Windows.Forms;

public sealed class KeyPairEventArgs : EventArgs
{
    private KeyState state;

    private Keys firstKey;

    private Keys secondKey;

    public KeyPairEventArgs(KeyState state, Keys firstKey, Keys secondKey)
    {
        this.state = state;
        this.firstKey = firstKey;
        this.secondKey = secondKey;
    }

    public Keys GetSecondKey()
    {
        return this.secondKey;
    }

    public Keys GetFirstKey()
    {
        return this.firstKey;
    }

    public KeyState GetState()
    {
        return this.state;
    }
}
