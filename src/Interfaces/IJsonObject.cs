/*
 * Exposes a read-only identifier and a read-only list of actions.
 */
using System.Collections.Generic;

namespace MovieMaker.Models.Interfaces
{
    public interface IJsonObject
    {
        string ID { get; }

        List<IAction> Action { get; }
    }
}
