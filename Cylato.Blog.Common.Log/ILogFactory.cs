/*
 * Contract for creating a logger that is tagged with its source type.
 */
namespace Cylato.Blog.Common.Log
{
    using System;

    public interface ILogFactory
    {
        ILog Log(Type type);
    }
}
