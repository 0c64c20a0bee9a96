/*
 * Declares two static methods that take an exception; one also takes a form or class name and a
 * member name.
 */
using System;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    class clsException
    {
        public static void catchErr(Exception ex)
        {
        }

        public static void WriteErrorLog(Exception ex, string sFormClassName, string sMemberFunction)
        {
        }
    }
}
