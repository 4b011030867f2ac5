/*
 * Holds a mouse position as a mutable value type with two integer coordinates.
 */
using System;

namespace CyneRex.EventArguments.Browser
{
    [Serializable]
    public struct MousePosEventArgs
    {
        public int X;
        public int Y;
    }
}
