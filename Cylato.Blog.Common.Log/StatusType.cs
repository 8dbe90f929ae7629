namespace Cylato.Blog.Common.Log
{
    //Debug: Used for debugging purposes. Might contain particular variable contents or program branches taken. Entirely optional. Can mostly be ignored.
    //Config: The application has successfully interpreted a configuration setting that might be of use later.
    //Info: Informational messages. Like, say, the application has successfully concluded a network connection.
    //Warning: Something sketchy happened that the program knows how to deal with. Like a network request timing out and being re-sent, or a request containing a missing header which it will supply a default value for. The underlying cause shows that the user has done something wrong in some form, but that it is no big deal.
    //Error: The opposite of warn. The program cannot recover and is aborting its current action. Like a network request that generated a non-recoverable malformed request.
    public enum StatusType
    {
        /// <summary>
        /// Values rise with severity, so Debug at 0 is least severe and Error at 4 most. Each name
        /// is written as text into file lines, so renaming a member changes the log output.
        /// </summary>
        Debug = 0,
        Config = 1,
        Info = 2,
        Warning = 3,
        Error = 4,
    }
}
