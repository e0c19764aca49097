using System;

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A stored object known by its key.
    /// </summary>
    public interface IDataObject
    {
        Guid Id { get; }
    }
}
