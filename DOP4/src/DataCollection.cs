/*
 * Two lists, sample values and times; nothing keeps their lengths equal.
 */
using System.Collections.Generic;

namespace DOP4
{
    public struct DataCollection
    {
        public List<float> datalist;
        public List<double> timelist;
    }
}
