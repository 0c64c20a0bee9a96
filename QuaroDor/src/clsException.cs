/*
 * Holds a static catchErr method whose body takes no action on the exception.
 */
using System;

namespace QuaroDor
{
    class clsException
    {
        public static void catchErr(Exception ex)
        {
        }
    }

}
