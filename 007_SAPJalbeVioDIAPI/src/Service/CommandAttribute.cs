/*
 * Attribute that attaches an integer command code to any target it decorates, readable through
 * CommandCode.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    public class CommandAttribute : Attribute
    {
        public int CommandCode { get; private set; }

        public CommandAttribute(int code)
        {
            CommandCode = code;
        }
    }
}
