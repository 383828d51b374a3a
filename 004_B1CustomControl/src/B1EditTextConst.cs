/*
 * Defines one internal constant, a default edit height of 14.
 */
namespace B1CustomControl
{
    class B1EditTextConst
    {
        internal const int  DefaultHeight = 14;
    }
}
