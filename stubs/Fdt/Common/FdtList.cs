// Stand-in for the FDT common components: the list type that FDT contracts pass around.
using System.Collections.Generic;

namespace Fdt
{
    public class FdtList<T> : List<T>
    {
        public FdtList()
        {
        }

        public FdtList(IEnumerable<T> items) : base(items)
        {
        }

        public FdtList(params T[] items) : base(items)
        {
        }
    }
}
