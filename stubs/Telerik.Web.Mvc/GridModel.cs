// Stand-in for Telerik.Web.Mvc's GridModel, which no package registry serves: only what TestController uses.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// The rows a grid shows and their count, as the grid's JSON carries them.
    /// </summary>
    public class GridModel<T>
    {
        public GridModel(IEnumerable<T> data)
        {
            Data = data;
            Total = data.Count();
        }

        public IEnumerable<T> Data { get; set; }

        public int Total { get; set; }
    }
}
