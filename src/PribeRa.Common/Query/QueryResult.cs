/*
 * Holds a result list together with a separate total count, both set once in the constructor and
 * exposed only through getters.
 */
using System.Collections.Generic;

namespace PribeRa.Common.Query
{
    public class QueryResult<T>
    {
        private IList<T> _ResultList;
        private int _Total;

        public IList<T> ResultList
        {
            get { return _ResultList; }
        }

        public int Total
        {
            get { return _Total; }
        }

        public QueryResult(IList<T> resultList, int total)
        {
            _ResultList = resultList;
            // Total is stored as given and is never compared with ResultList's count.
            _Total = total;
        }
    }
}
