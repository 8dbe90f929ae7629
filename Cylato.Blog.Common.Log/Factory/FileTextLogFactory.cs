/*
 * Makes sure a log file exists when the factory is built, then hands out loggers that each append
 * one comma-separated line per message to that file. A null or empty path, or a missing file that
 * cannot be created because of an access or argument error, is replaced by a default file under
 * the user's local application data folder. Each logger opens and closes the file for every
 * message, so no handle stays open between calls.
 */
namespace Cylato.Blog.Common.Log.Factory
{
    using System;
    using System.IO;

    public class FileTextLogFactory : ILogFactory
    {
        private readonly string _logFilePath;

        public FileTextLogFactory(string logFilePath)
        {
            _logFilePath = logFilePath;
            if (string.IsNullOrEmpty(_logFilePath))
                _logFilePath = GetDefaultLogFilePath();

            // An existing file is used as it is, and its earlier lines are kept; files and folders
            // are only created when the file is missing.
            if (!File.Exists(_logFilePath))
            {
                try
                {
                    string fileDirectory = Path.GetDirectoryName(_logFilePath);
                    if (!Directory.Exists(fileDirectory))
                        Directory.CreateDirectory(fileDirectory);

                    // File.Create returns an open stream, and closing it at once leaves an empty
                    // file for later loggers to append to.
                    FileStream file = File.Create(_logFilePath);
                    file.Close();
                }
                catch (UnauthorizedAccessException ex)
                {
                    // The failure is reported through whichever factory Log has bound at this
                    // moment, which is the console factory unless another one was bound.
                    Cylato.Blog.Common.Log.Log.Entry(this).Message(StatusType.Error,
                                            "FIleTextLogFactory , " + ex.Message + ex.StackTrace);
                    // The fallback's folder is made first and its file opened without truncating, so
                    // lines logged there before stay; a failure here escapes the constructor.
                    _logFilePath = GetDefaultLogFilePath();
                    Directory.CreateDirectory(Path.GetDirectoryName(_logFilePath));
                    FileStream file = File.Open(_logFilePath, FileMode.OpenOrCreate);
                    file.Close();
                }
                catch (ArgumentException ex)
                {
                    // Takes the same fallback as for access errors, here for paths that the file
                    // and directory calls reject as invalid.
                    Cylato.Blog.Common.Log.Log.Entry(this).Message(StatusType.Error, "FileTextLogFactory , " + ex.Message + ex.StackTrace);
                    _logFilePath = GetDefaultLogFilePath();
                    Directory.CreateDirectory(Path.GetDirectoryName(_logFilePath));
                    FileStream file = File.Open(_logFilePath, FileMode.OpenOrCreate);
                    file.Close();
                }
            }
        }

        #region ILogFactory Members

        /// <summary>
        /// Every logger from this factory writes to the one path settled by the constructor.
        /// </summary>
        public ILog Log(Type type)
        {
            return new FileTextLogger(_logFilePath, type);
        }

        #endregion

        private static string GetDefaultLogFilePath()
        {
            // The default is always the same file, so the fallback cases and the empty-path case
            // all share it.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                "Cylato", "logs", "Cylato.Common.Domain.log");
        }

        #region Nested type: FileTextLogger

        private class FileTextLogger : ILog
        {
            private readonly string _logFilePath;
            private readonly string _objectType;

            public FileTextLogger(string logFilePath, Type type)
            {
                _logFilePath = logFilePath;
                _objectType = type != null ? type.ToString() : "Null";
            }

            #region ILog members

            public void Message(StatusType statusType, string message)
            {
                // AppendText creates the file again if it was deleted after construction, and it
                // opens the file once for every message.
                StreamWriter file = File.AppendText(_logFilePath);
                try
                {
                    // Fields are comma separated without quoting, so a comma in the message adds
                    // columns. "HH" is a 24-hour clock, e.g. "5/3/2024 13:07:09".
                    string messageToLog = string.Format(@"{0},{1},{2},{3}", DateTime.Now.ToString("d/M/yyyy HH:mm:ss"),
                                                        _objectType,
                                                        statusType, message);
                    file.WriteLine(messageToLog);
                }
                finally
                {
                    // Closing in finally releases the file even when formatting or writing throws.
                    file.Close();
                }
            }

            #endregion
        }

        #endregion
    }
}
