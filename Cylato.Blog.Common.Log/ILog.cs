/*
 * Contract for a logger that records one message with its severity.
 */
namespace Cylato.Blog.Common.Log
{
    using System;

    public interface ILog
    {
       void Message(StatusType statusType, String message);
    }
}
