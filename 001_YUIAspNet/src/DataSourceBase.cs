using System.Collections.Generic;
using System.Text;

namespace YUIAspNet
{
    /// <summary>
    /// Data for AutoComplete, DataTable and the charts: named columns, written for the client by
    /// Serialize.
    /// </summary>
    public abstract class DataSourceBase
    {
        List<string> _columns = new List<string>();

        internal IList<string> Columns
        {
            get { return _columns; }
        }

        public void AddColumn(string name)
        {
            _columns.Add(name);
        }

        public abstract StringBuilder Serialize();
    }
}
