/*
 * Keeps one process-wide factory that every Entry call uses to create loggers. The static
 * constructor starts with the console factory, and BindFactory replaces it.
 */
namespace Cylato.Blog.Common.Log
{
    using System;
    using Factory;

    public class Log
    {
        private static ILogFactory _activeFactory;

        static Log()
        {
            if (_activeFactory == null)
                _activeFactory = new ConsoleLogFactory();
        }

        public static void BindFactory(ILogFactory factory)
        {
            // A null factory makes later Entry calls throw, and loggers that were created earlier
            // keep their old target.
            _activeFactory = factory;
        }

        public static ILog Entry(Type type)
        {
            return _activeFactory.Log(type);
        }

        public static ILog Entry(object objectType)
        {
            if (objectType == null)
                return Entry((Type)null);

            return Entry(objectType.GetType());
        }
    }
}
