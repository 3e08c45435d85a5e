/*
 * Keeps IMy items in a collection exposed as a read-only list; Add needs MyItems to still hold a
 * List<IMy>.
 */
using System.Collections.Generic;

namespace UnityBug
{
    public class MyClassCollection
    {
        public IReadOnlyList<IMy> MyItems { get; set; } = new List<IMy> ();

        public void Add (IMy pItem)
        {
            ((List<IMy>) MyItems).Add (pItem);
        }
    }

    public interface IMy
    {
    }

    public class MyClass : IMy
    {
    }
}
