using System;

namespace Bloomberg.FunctionBuilder
{
    /// <summary>
    /// Writes errors to standard error, each line naming the type that logged it.
    /// </summary>
    public class Logger
    {
        private readonly string _owner;

        private Logger(string owner)
        {
            _owner = owner;
        }

        public static Logger GetLogger(object owner)
        {
            return new Logger(owner?.GetType().FullName);
        }

        public void ErrorException(string message, Exception exception)
        {
            Console.Error.WriteLine($"ERROR {_owner}: {message}: {exception}");
        }
    }
}
