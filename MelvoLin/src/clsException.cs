/*
 * These are the exception-handling entry points; both method bodies are empty, so any exception
 * passed to them is discarded.
 */
using System;
using System.Windows.Forms;

namespace MelvoLin
{
    /// <summary>
    /// To handle Exceptions
    /// </summary>
    internal class clsException
    {
        public static void catchErr(Exception ex)
        {
        }

        public static void WriteErrorLog(Exception ex, string sClassName, string sMemberFunction)
        {
        }

    }
}
