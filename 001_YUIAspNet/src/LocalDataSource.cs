using System.Collections.Generic;
using System.Text;
using YUIAspNet.Serialization;

namespace YUIAspNet
{
    /// <summary>
    /// Rows sent with the page or the handler's answer; settings are meta fields such as
    /// totalRecords for server paging.
    /// </summary>
    public class LocalDataSource : DataSourceBase
    {
        List<object[]> _rows = new List<object[]>();
        Dictionary<string, object> _settings = new Dictionary<string, object>();

        public void AddRow(params object[] values)
        {
            _rows.Add(values);
        }

        public int Count
        {
            get { return _rows.Count; }
        }

        public void AddSetting(string key, object value)
        {
            _settings[key] = value;
        }

        public override StringBuilder Serialize()
        {
            return DataSourceSerializer.Serialize("local", null, Columns, _rows, _settings);
        }
    }
}
