using System;
using System.Diagnostics;

namespace RenreVo.Utilities.ErrorLogUtils
{
    /// <summary>
    /// Records an error that a tool caught and went on from, in the trace log.
    /// </summary>
    public static class ErrorLogger
    {
        public static void LogError(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
