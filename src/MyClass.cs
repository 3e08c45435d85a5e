using System.Collections.Generic;

namespace UnityBug
{
    public class MyClassCollection
    {
        public IReadOnlyList<IMy> MyItems { get; set; } = new List<IMy> ();

        /// <summary>
        /// Add casts MyItems back to List, so it throws if MyItems was replaced by another
        /// IReadOnlyList.
        /// </summary>
        public void Add (IMy pParam)
        {
            ((List<IMy>) MyItems).Add (pParam);
        }
    }

    public interface IMy
    {
    }

    public class MyClass : IMy
    {
    }
}
