using System;
using System.Reflection;

namespace DOP4.Tests
{
    /// <summary>
    /// The members of a form the tests reach past its surface: a field (also one of a base
    /// class), a method, and an event handler called as its control would call it.
    /// </summary>
    static class Members
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Any) == null)
                type = type.BaseType;
            return (T)type.GetField(name, Any).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        public static void Click(object owner, string handler, object sender = null)
        {
            Call(owner, handler, sender, EventArgs.Empty);
        }
    }
}
