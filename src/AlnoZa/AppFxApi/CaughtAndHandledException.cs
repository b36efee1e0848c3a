using System;

namespace AlnoZa.AppFxApi
{
    /// <summary>
    /// Thrown for a failure that was already reported to the user, so nobody reports it again.
    /// </summary>
    public class CaughtAndHandledException : Exception
    {
    }
}
