namespace Cylato.Blog.Common.Log.Factory
{
    using System;

    /// <summary>
    /// Default factory bound by Log's static constructor; every logger it hands out writes each
    /// message as one line to the console until another factory is bound.
    /// </summary>
    internal class ConsoleLogFactory : ILogFactory
    {
        #region ILogFactory Members

        public virtual ILog Log(Type type)
        {
            return new ConsoleLogger(type);
        }

        #endregion

        #region Nested type: ConsoleLogger

        private class ConsoleLogger : ILog
        {
            private readonly string _objectType;

            public ConsoleLogger(Type type)
            {
                // A null type is recorded as the text "Null" rather than throwing.
                _objectType = type != null ? type.ToString() : "Null";
            }

            #region ILog Members

            public virtual void Message(StatusType statusType, string message)
            {
                Console.WriteLine(@"{0},{1},{2},{3}", DateTime.Now.ToString("d/M/yyyy HH:mm:ss"), _objectType,
                                  statusType, message);
            }

            #endregion
        }

        #endregion
    }
}
