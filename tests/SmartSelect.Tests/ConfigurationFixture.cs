using System;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The page steps of the tests: clicking a control as a user does, and the program's (private) fields, methods and instances.</summary>
    public static class ConfigurationFixture
    {
        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;

        // clsObjectClass (the program's instance registry) and most form members are not public.
        private const System.Reflection.BindingFlags All = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
            | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy;
        public static readonly Type ObjectClass = typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass");

        /// <summary>An instance kept in clsObjectClass (field name), created by its _Instance method when given.</summary>
        public static object Obj(string sField, string sInstanceMethod = null)
        {
            if (sInstanceMethod != null && ObjectClass.GetField(sField, All).GetValue(null) == null)
                ObjectClass.GetMethod(sInstanceMethod, All).Invoke(null, null);
            return ObjectClass.GetField(sField, All).GetValue(null);
        }

        /// <summary>Calls a (private) method of an object; exceptions surface unwrapped.</summary>
        public static object Call(object o, string sMethod, params object[] args)
        {
            try { return o.GetType().GetMethod(sMethod, All).Invoke(o, args); }
            catch (System.Reflection.TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>Clicks a control as a user does: refused unless the user reaches it (<see cref="UserSteps.Reachable"/>); then raises its Click event.</summary>
        public static void Click(object oForm, string sControl)
        {
            Control c = Field<Control>(oForm, sControl);
            UserSteps.Reachable(c);
            Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>A (private) field of an object, e.g. a designer control.</summary>
        public static T Field<T>(object o, string sField)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(sField, All);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sField);
        }
    }
}
