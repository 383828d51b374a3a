/*
 * Three scroll states, valued BS_First 0, BS_Last 1 and BS_Mid 2.
 */
namespace B1CustomControl
{
    internal enum B1ScrollState
    {
            BS_First = 0,
            BS_Last,
            BS_Mid
    }
}
