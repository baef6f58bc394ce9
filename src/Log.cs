/*
 * Static wrapper that sends messages at each severity level to one BepInEx ManualLogSource. Init
 * must be called before any other method, because until then _logSource is null and every logging
 * call would throw a NullReferenceException.
 */
using BepInEx.Logging;

namespace EdibleStarstorm
{
    internal static class Log
    {
        private static ManualLogSource _logSource;

        internal static void Init(ManualLogSource logSource)
        {
            Log._logSource = logSource;
        }

        internal static void Debug(object data) { Log._logSource.LogDebug(data); }
        internal static void Error(object data) { Log._logSource.LogError(data); }
        internal static void Fatal(object data) { Log._logSource.LogFatal(data); }
        internal static void Info(object data) { Log._logSource.LogInfo(data); }
        internal static void Message(object data) { Log._logSource.LogMessage(data); }
        internal static void Warning(object data) { Log._logSource.LogWarning(data); }
    }
}
