/*
 * Exception that carries only a text description, passed on to the base Exception.
 */
#region Using Directives

using System;

#endregion

namespace DOP4
{
    public class CommPortException : Exception
    {
        // Constructor
        public CommPortException(String desc) : base(desc) { }		// default
    }
}
