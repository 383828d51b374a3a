/*
 * Empty event data for a closed solution, constructible only within this assembly.
 */
using System;
namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class SolutionClosedEventArgs : EventArgs
    {
        internal SolutionClosedEventArgs()
        {
        }
    }
}
