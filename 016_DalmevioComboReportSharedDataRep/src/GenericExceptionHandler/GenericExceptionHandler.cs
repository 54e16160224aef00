using System.Linq;
using System.Reflection;
using log4net;

namespace Dalmevio.Combo.Report.Shared.GenericExceptionHandler
{
    /// <summary>Records the calls of the report code (method and arguments) in the log, to trace a failing report.</summary>
    public class GenericExceptionHandler
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GenericExceptionHandler));

        public static GenericExceptionHandler Instance { get; } = new GenericExceptionHandler();

        public void Callstack(MethodBase method, params object[] args)
        {
            if (log.IsDebugEnabled)
                log.Debug(method.DeclaringType.FullName + "." + method.Name + "(" + string.Join(", ", (args ?? new object[0]).Select(a => a == null ? "null" : a.ToString())) + ")");
        }
    }
}
